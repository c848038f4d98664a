/*
 * Finds, checks and launches an external editor for a file, and loads, creates or opens the JSON
 * settings that list the editors. The work is split into small step methods that share state
 * through ref parameters. Steps that belong to one routine take the same parameter list, so each
 * one reads and writes the routine's locals through the same ref slots. Each step does one piece
 * of work, then either writes a state number or sets nextState and exitState. Most branches use
 * the form (cond ? 1 : 0) * k + b, which yields b + k when cond holds and b otherwise. The editor
 * registry is built under a lock and cached in a static field. The lock object comes from
 * SeparatorEvidenceEnumerator, so that step has to run before any registry lookup.
 */
#pragma warning disable 1591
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

namespace GhostWriter.Properties.InitializeServerObjectsetNumberNegativePattern.LoadedAssemblygetOut
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class TokenAppContainerNumberUCOMIMoniker
    {
        /// <summary>
        /// Holds the six-character string that SeparatorEvidenceEnumerator assembles from its
        /// character table. It stays null until that step has run.
        /// </summary>
        public static string SerializationHeaderRecordsetPerMilleSymbol;

        /// <summary>
        /// The lock guarding the registry build. It is null until SeparatorEvidenceEnumerator
        /// assigns it. KerbProxyLogonPrivateScope copies it into lockObject, and Monitor.Enter
        /// throws ArgumentNullException on a null lock, so the setup step must come first.
        /// </summary>
        private static object InternalDecoderBestFitFallbackBufferParallelLoopStateFlags;

        /// <summary>
        /// The cached editor registry. Only getOSDescriptiongetIsPinned writes it, and it does so
        /// after the recheck made inside the lock. WellKnownSidTypeMemoryStream checks it without
        /// the lock, CurrentDirectoryRemaining checks it again under the lock, and
        /// getIsCanonicalCustomAttributeFormatException and ArraySinglePrimitiveToEventKeywords
        /// read it.
        /// </summary>
        private static IdeRegistry PermissionStateTraceLoggingTypeInfo;

        private static nint[] CurrentAppDomainContinueWith;

        /// <summary>
        /// Starts the scan of one directory entry. It strips every leading and trailing double
        /// quote, so an entry written as "C:\Tools" becomes C:\Tools before Path.Combine uses it.
        /// It then begins a fresh pass over the candidate names and goes to state 91.
        /// </summary>
        static bool ReadOnlyArrayAttributeDefaultIssuer(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string trimmed = entry.Trim('"');
            directory = trimmed;
            // A new enumerator is taken for each directory, so every candidate name is tried again
            // in every directory. The struct copy is kept in candidateEnumerator, so later steps
            // advance that same instance rather than a copy.
            List<string>.Enumerator enumerator = candidateNames.GetEnumerator();
            candidateEnumerator = enumerator;
            state = 91;
            return default;
        }

        /// <summary>
        /// Builds the registry from the collected resolutions and publishes it to the static cache
        /// before copying it into registry. Callers that check the cache afterwards then reuse this
        /// instance instead of rebuilding it. Its nextState and exitState match the cache-hit step,
        /// so both paths leave the same way.
        /// </summary>
        static IdeRegistry getOSDescriptiongetIsPinned(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            PermissionStateTraceLoggingTypeInfo = new IdeRegistry(resolutions);
            IdeRegistry current = PermissionStateTraceLoggingTypeInfo;
            registry = current;
            nextState = 4;
            exitState = 25;
            return default;
        }

        /// <summary>
        /// The failure branch of the settings load. It keeps the caught exception and its Message
        /// so they can be reported later. It hands back a new IdeConfig, so the caller still
        /// receives a settings object when the file cannot be read or parsed.
        /// </summary>
        static IdeConfig BootstrapConextPurgeAuditRules(ref int state, ref int nextState, ref int exitState, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            Exception current = error;
            caught = current;
            message = caught.Message;
            IdeConfig emptySettings = new IdeConfig();
            settings = emptySettings;
            nextState = 4;
            exitState = 9;
            return default;
        }

        /// <summary>
        /// Checks whether the preferred editor can be used. Example: IsAvailable true gives 1 * 2 +
        /// 31 = 33; false gives 31.
        /// </summary>
        static Process IsAmbiguousTimeSecond(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            int next = (resolution.IsAvailable ? 1 : 0) * 2 + 31;
            state = next;
            return default;
        }

        /// <summary>
        /// Checks the resolution found for the fallback id. Example: IsAvailable true gives 1 * 3 +
        /// 35 = 38; false gives 35.
        /// </summary>
        static Process GetPreambleTryRemove(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            int next = (resolution.IsAvailable ? 1 : 0) * 3 + 35;
            state = next;
            return default;
        }

        /// <summary>
        /// Writes the text returned by BINDPTRAutoReset to settingsPath. File.WriteAllText creates
        /// the file or replaces its whole content, so reaching this step with a settings file
        /// already present discards that file's content.
        /// </summary>
        static void SetOwnermallSystemTimeZonesRead(ref int state, ref int nextState, ref int exitState, ref string settingsPath, ref string settingsDirectory)
        {
            File.WriteAllText(settingsPath, BINDPTRAutoReset());
            nextState = 0;
        }

        /// <summary>
        /// Releases the registry lock. Monitor.Exit throws SynchronizationLockException when the
        /// lock is not held, so ArgumentNullcArgs checks lockTaken first and routes only the held
        /// case (state 23) toward a release.
        /// </summary>
        static IdeRegistry GetFieldsThrowOnUnmappableCharUseAssem(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            Monitor.Exit(lockObject);
            nextState = 2;
            return default;
        }

        /// <summary>
        /// Requests nextState 3 with exit target 97. CUSTOMaddTracingStatusChanged makes the
        /// identical move, and EmailCommonMusic makes the same move with target 100.
        /// </summary>
        static bool CMSASSEMBLYREFERENCEFLAGUnregisterAssembly(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = 3;
            exitState = 97;
            return default;
        }

        /// <summary>
        /// Advances to the next directory entry and loops while entries remain. Example with three
        /// entries: index 1 becomes 2, 2 &lt; 3 gives -13 + 102 = 89; index 2 becomes 3, the test
        /// fails, giving 102.
        /// </summary>
        static bool AssignPrimaryZ(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            state = (index < entries.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// Both the primary and the fallback command failed, so the fallback's reason joins the
        /// list. After the Add the list is never empty, so this step always picks 71. The empty
        /// case (72) is only reachable from COMServerImplementedClsidcbSize.
        /// </summary>
        static IdeAvailability UnrestrictedT(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            reasons.Add(fallbackReason);
            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default;
        }

        /// <summary>
        /// Reads the entry at index. A null, empty or whitespace-only entry goes to 100 instead of
        /// being combined with candidate names; any other entry goes to 90.
        /// </summary>
        static bool removeEventWrittenAssemblyReferenceDependentAssemblyCodebase(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string current = entries[index];
            entry = current;
            state = (string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 10 + 90;
            return default;
        }

        /// <summary>
        /// Returns whatever process holds. That is null when ValueLengthgetMajorRevision ran
        /// instead of a successful start.
        /// </summary>
        static Process getBlockSizeValueLdargaS(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            Process result = process;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// The cache-hit path: the registry built earlier is copied into registry. It uses the same
        /// nextState and exitState as the build step, so the release and return logic is shared.
        /// </summary>
        static IdeRegistry getIsCanonicalCustomAttributeFormatException(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            IdeRegistry current = PermissionStateTraceLoggingTypeInfo;
            registry = current;
            nextState = 4;
            exitState = 25;
            return default;
        }

        /// <summary>
        /// Takes the current candidate name for the directory being scanned, then goes to 93 to
        /// build and test its full path.
        /// </summary>
        static bool ConcurrentBagTryTakeStealsFDisplayBind(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string current = candidateEnumerator.Current;
            candidateName = current;
            state = 93;
            return default;
        }

        /// <summary>
        /// Derives fallbackCommand from ide.FallbackExe, then tries to resolve the primary command.
        /// GetDynamicModuleLdindU fills resolvedPath and reason either way. Success goes to 62,
        /// failure to 63.
        /// </summary>
        static IdeAvailability getSettingUnicodeDataHeader(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            string fallback = POLICYAUDITLOGADMINgetDisallowPublisherPolicy(ide.FallbackExe);
            fallbackCommand = fallback;
            state = (GetDynamicModuleLdindU(command, out resolvedPath, out reason) ? 0 : 1) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Environment.ExpandEnvironmentVariables replaces each %NAME% with that variable's value
        /// and leaves references to undefined variables as written. This is the non-blank branch of
        /// InterfaceMarshalerGetTypeAttr.
        /// </summary>
        static string ObjectAceTypePresentRequireFull(ref int state, ref int nextState, ref int exitState, string value)
        {
            string expanded = Environment.ExpandEnvironmentVariables(value);
            nextState = 0;
            return expanded;
        }

        /// <summary>
        /// Requests nextState 3 with exit target 100, the same target
        /// removeEventWrittenAssemblyReferenceDependentAssemblyCodebase uses for blank entries.
        /// </summary>
        static bool EmailCommonMusic(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = 3;
            exitState = 100;
            return default;
        }

        /// <summary>
        /// Starts the candidate-name list empty. On Windows it goes to 105 to consider extension
        /// forms. Elsewhere it gives 1 * 8 + 105 = 113, the same state that
        /// ThreadStartExceptionLdstr and the extension loop lead to.
        /// </summary>
        static List<string> CultureListValidWebpage(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            List<string> emptyCandidates = new List<string>();
            candidates = emptyCandidates;
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            return default;
        }

        /// <summary>
        /// The catch step of the launch routine. It keeps the exception in caught, then branches on
        /// whether a component was given: non-null goes to 43, null to 44.
        /// </summary>
        static Process BarrierPhaseFinishedDeferredDisposableLifetime(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            Exception current = error;
            caught = current;
            state = (component != null ? 0 : 1) * 1 + 43;
            return default;
        }

        /// <summary>
        /// Moves straight to state 18.
        /// </summary>
        static IdeRegistry HeaderssetExceptionType(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            state = 18;
            return default;
        }

        /// <summary>
        /// Builds the command line from the editor's Args template together with workingDirectory
        /// and filePath. It then creates the start info with UseShellExecute true, so the shell
        /// resolves FileName, and goes to 41.
        /// </summary>
        static Process HaveYearNoGCInProgress(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            string builtArguments = addEventCommandExecutedsetMonthNames(ide.Args, workingDirectory, filePath);
            arguments = builtArguments;
            ProcessStartInfo info = new ProcessStartInfo() { FileName = executable, Arguments = arguments, UseShellExecute = true };
            startInfo = info;
            state = 41;
            return default;
        }

        /// <summary>
        /// Directory.CreateDirectory does nothing when the directory already exists. If the
        /// settings file exists the step goes to 4; if it is missing it goes to 5.
        /// </summary>
        static void TristateDigestMethod(ref int state, ref int nextState, ref int exitState, ref string settingsPath, ref string settingsDirectory)
        {
            Directory.CreateDirectory(settingsDirectory);
            // Example: a file that is present gives 0 * 1 + 4 = 4; a missing file gives 5.
            state = (File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// The lock-free fast path. A cached registry goes to 11; no cache goes to 12, which leads
        /// to taking the lock.
        /// </summary>
        static IdeRegistry WellKnownSidTypeMemoryStream(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            state = (PermissionStateTraceLoggingTypeInfo != null ? 0 : 1) * 1 + 11;
            return default;
        }

        /// <summary>
        /// Prepares the lock. lockTaken must be false on entry, because Monitor.Enter(object, ref
        /// bool) throws ArgumentException when it is true. The flag then tells the release step
        /// whether Exit is allowed.
        /// </summary>
        static IdeRegistry KerbProxyLogonPrivateScope(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            object sync = InternalDecoderBestFitFallbackBufferParallelLoopStateFlags;
            lockObject = sync;
            bool taken = false;
            lockTaken = taken;
            state = 13;
            return default;
        }

        /// <summary>
        /// Branches on the platform: macOS gives 115, any other platform 116.
        /// </summary>
        static string IEnumReferenceIdentitysetHex(ref int state, ref int nextState, ref int exitState, ref object scratch)
        {
            state = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            return default;
        }

        /// <summary>
        /// Moves to state 97.
        /// </summary>
        static bool getVisualizerObjectSourceTypeNameAes(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            state = 97;
            return default;
        }

        /// <summary>
        /// Requests nextState 2 and sets nothing else.
        /// </summary>
        static IdeRegistry TaskCanceledExceptionSecurity(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            nextState = 2;
            return default;
        }

        /// <summary>
        /// Appends the trimmed extension to the base name, so "code" with " .cmd " becomes
        /// "code.cmd". It then advances the index and loops: index &lt; length gives -4 + 113 =
        /// 109, and the end of the list gives 113.
        /// </summary>
        static List<string> EVENTACTIVITYCTRLSETIDVTCF(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            candidates.Add(fileName + extension.Trim());
            int nextIndex = index + 1;
            index = nextIndex;
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Skips a fallback that names the same program as the primary command, compared without
        /// regard to case. Example: "Code.exe" against "code.EXE" gives 70; different names give
        /// 69, where the fallback is tried.
        /// </summary>
        static IdeAvailability DescriptionMetadataEntryFieldIdSetCheckSum(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            int next = (string.Equals(command, fallbackCommand, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            state = next;
            return default;
        }

        /// <summary>
        /// Requests nextState 3 with exit target 97, exactly like
        /// CMSASSEMBLYREFERENCEFLAGUnregisterAssembly.
        /// </summary>
        static bool CUSTOMaddTracingStatusChanged(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = 3;
            exitState = 97;
            return default;
        }

        /// <summary>
        /// Appends the bare fileName after any extension forms already in the list and returns the
        /// list. Example: "code" with extensions ".EXE;.CMD" ends as code.EXE, code.CMD, code.
        /// </summary>
        static List<string> BigMulStreamWriterBufferedDataLost(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            candidates.Add(fileName);
            List<string> result = candidates;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Success through the primary command: the result is marked available with the path and
        /// reason from its resolution.
        /// </summary>
        static IdeAvailability EnumComponentsgetReflectedType(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = ide;
            resolution.IsAvailable = true;
            resolution.ResolvedExecutable = resolvedPath;
            resolution.Reason = reason;
            nextState = 0;
            return resolution;
        }

        /// <summary>
        /// Branches on whether a component was given: non-null goes to 36, null to 37.
        /// </summary>
        static Process MicrosoftTelemetryGetRanges(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            state = (component != null ? 0 : 1) * 1 + 36;
            return default;
        }

        /// <summary>
        /// Disposes the entry enumerator once the loop over the registry entries is done.
        /// </summary>
        static IdeRegistry RegisterTrackingHandlerDoNotVerify(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            ideEnumerator.Dispose();
            nextState = 2;
            return default;
        }

        /// <summary>
        /// Returns the loaded or default settings.
        /// </summary>
        static IdeConfig GCHandleCookieTableEventProvider(ref int state, ref int nextState, ref int exitState, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            IdeConfig result = settings;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Returns the registry that either the cache-hit path or the build path placed in
        /// registry.
        /// </summary>
        static IdeRegistry SeparatorAddMonths(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            IdeRegistry result = registry;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Disposes the candidate enumerator after a directory's names run out, then requests
        /// nextState 4.
        /// </summary>
        static bool ZeroFreeCoTaskMemAnsiRequires(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            candidateEnumerator.Dispose();
            nextState = 4;
            return default;
        }

        /// <summary>
        /// A name that already has an extension is used as given. Example: "code.exe" has ".exe",
        /// giving 1 * 7 + 106 = 113; "code" has "", giving 106, where the extension list is
        /// expanded.
        /// </summary>
        static List<string> ThreadStartExceptionLdstr(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            state = (string.IsNullOrWhiteSpace(Path.GetExtension(fileName)) ? 0 : 1) * 7 + 106;
            return default;
        }

        /// <summary>
        /// Computes the settings path and its parent directory. An existing directory gives 3; a
        /// missing one gives 2, which leads to creating it.
        /// </summary>
        static void CodeTypeMaskMajor(ref int state, ref int nextState, ref int exitState, ref string settingsPath, ref string settingsDirectory)
        {
            string path = getStringSectiongetIsMetric();
            settingsPath = path;
            string directory = Path.GetDirectoryName(settingsPath);
            settingsDirectory = directory;
            state = (Directory.Exists(settingsDirectory) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// A name with no invalid file-name characters (IndexOfAny returns -1) goes to 88. Any
        /// other name goes to 87, so it is never combined into a path.
        /// </summary>
        static bool GetArrayRanksetPositionPointer(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            state = (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            return default;
        }

        /// <summary>
        /// The second check, made inside the lock. Another thread may have built the registry
        /// between the fast-path check and Monitor.Enter. A cache that is present goes to 14; a
        /// missing cache goes to 15, which leads to the build.
        /// </summary>
        static IdeRegistry CurrentDirectoryRemaining(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            Monitor.Enter(lockObject, ref lockTaken);
            Int32 missing;
            // This check is repeated here because the earlier lock-free check may be stale by the
            // time the lock is held.
            if (PermissionStateTraceLoggingTypeInfo != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }

            Int32 next = missing * 1 + 14;
            state = next;
            return default;
        }

        /// <summary>
        /// Looks up the caller's preferred editor id in the registry. A hit goes to 30 to check its
        /// availability; a miss goes to 31.
        /// </summary>
        static Process SecurityControlEvidenceNumberFormatInfo(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            IdeAvailability none = null;
            resolution = none;
            if (registry.TryGetEntry(preferredIdeId, out resolution))
            {
                state = 30;
            }
            else
            {
                state = 31;
            }

            return default;
        }

        /// <summary>
        /// Ends the settings-opening routine when no error occurred.
        /// </summary>
        static void DeclaringMethodgetWindowsIdentity(ref int state, ref int nextState, ref int exitState, Exception error, ref Exception caught, ref object scratch, IGH_Component component)
        {
            nextState = 0;
        }

        /// <summary>
        /// One of the search exits that reports no match. foundPath keeps the null set when the
        /// search began.
        /// </summary>
        static bool GetTypeInfoNameCryptoAPITransform(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Routes on whether any failure reasons were collected: a non-empty list goes to 71, an
        /// empty one to 72.
        /// </summary>
        static IdeAvailability COMServerImplementedClsidcbSize(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            state = (reasons.Count != 0 ? 0 : 1) * 1 + 71;
            return default;
        }

        /// <summary>
        /// Enters the directory loop without advancing. A non-empty entries array goes to 89 for
        /// its first entry; an empty array gives 102.
        /// </summary>
        static bool HashSizeBinaryCrossAppDomainMap(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            state = (index < entries.Length ? 1 : 0) * -13 + 102;
            return default;
        }

        /// <summary>
        /// Starts a new reasons list for each editor, so failure text from one entry never carries
        /// into the next. A blank command gives 1 + 66 = 67; any other command gives 66.
        /// </summary>
        static IdeAvailability NTAuthoritySidTrailingNewLine(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            List<string> emptyReasons = new List<string>();
            reasons = emptyReasons;
            state = (string.IsNullOrWhiteSpace(command) ? 1 : 0) * 1 + 66;
            return default;
        }

        /// <summary>
        /// Joins the directory and the candidate name. An existing file goes to 94, where it is
        /// recorded; otherwise 95 continues with the next name.
        /// </summary>
        static bool getEventWaitHandleRightsMulticastNotSupportedException(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string combined = Path.Combine(directory, candidateName);
            candidatePath = combined;
            state = (File.Exists(candidatePath) ? 0 : 1) * 1 + 94;
            return default;
        }

        /// <summary>
        /// Begins formatting a message. A blank caption goes to 55; a caption with text goes to 56,
        /// where the interpolated-string builder can include it.
        /// </summary>
        static string getIdentityAuthoritySerializationInvalidOnDeser(ref int state, ref int nextState, ref int exitState, ref DefaultInterpolatedStringHandler builder, ref object scratch, string caption, string text, string detail)
        {
            state = (string.IsNullOrWhiteSpace(caption) ? 0 : 1) * 1 + 55;
            return default;
        }

        /// <summary>
        /// A rooted command such as C:\x\code.exe goes to 78 and is checked directly. A bare name
        /// such as "code" gives 1 * 3 + 78 = 81, which leads to the search.
        /// </summary>
        static bool NotEnoughMemoryprecision(ref int state, ref int nextState, ref int exitState, ref object scratch, ref string resolvedPath, ref string expanded, string command)
        {
            state = (Path.IsPathRooted(command) ? 0 : 1) * 3 + 78;
            return default;
        }

        /// <summary>
        /// Records the match in foundPath and sets found. It then requests exit target 103 instead
        /// of advancing the candidate loop, so no later names or directories are checked after this
        /// hit.
        /// </summary>
        static bool CMSENTRYPOINTFLAGHOSTINBROWSERGetData(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            foundPath = candidatePath;
            bool isFound = true;
            found = isFound;
            nextState = 3;
            exitState = 103;
            return default;
        }

        /// <summary>
        /// Chooses the release path. The lock held gives 23, where Monitor.Exit runs; not held
        /// gives 24.
        /// </summary>
        static IdeRegistry ArgumentNullcArgs(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            state = (lockTaken ? 0 : 1) * 1 + 23;
            return default;
        }

        /// <summary>
        /// The success path of the settings load. It calls
        /// MultiProducerMultiConsumerQueueHostPolicyLevel, then reads the file at the path from
        /// getStringSectiongetIsMetric. The options accept any property-name casing, skip comments
        /// and allow trailing commas, so hand-edited files still parse.
        /// </summary>
        static IdeConfig getControlThreadInternalRemotingServices(ref int state, ref int nextState, ref int exitState, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            MultiProducerMultiConsumerQueueHostPolicyLevel();
            string json = File.ReadAllText(getStringSectiongetIsMetric());
            JsonSerializerOptions readOptions = new JsonSerializerOptions()
            {
                PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true
            };
            options = readOptions;
            IdeConfig loaded =
                JsonSerializer.Deserialize<IdeConfig>(json, options);
            // JsonSerializer.Deserialize returns null when the JSON is the literal null, so a new
            // IdeConfig is used in that case.
            if (loaded == null)
            {
                loaded = new IdeConfig();
            }

            settings = loaded;

            // An absent Ides list becomes empty here. Otherwise the Where call below would throw
            // on a null source.
            if (settings.Ides == null)
            {
                List<IdeEntry> emptyIdes = new List<IdeEntry>();
                ides = emptyIdes;
                settings.Ides = emptyIdes;
            }

            // Filters the entries with ChangePermissionsInsufficientExecutionStackException on the
            // shared TotalSecondsDOWNLOAD instance. The delegate is created on first use and kept
            // in a static field, so later loads reuse it.
            loaded.Ides = loaded.Ides.Where(
                GetParamDefPropsDoNotAddrOfCspParentWindowHandle.SetCompatibilitySwitchesAsyncCallback ??= new Func<IdeEntry, bool>(
                    GetParamDefPropsDoNotAddrOfCspParentWindowHandle.TotalSecondsDOWNLOAD.ChangePermissionsInsufficientExecutionStackException)).ToList();
            settings = loaded;

            nextState = 4;
            exitState = 9;
            return default;
        }

        /// <summary>
        /// Clears message before the load is attempted, so a successful load reports none. Then
        /// moves to 7.
        /// </summary>
        static IdeConfig IsSortableEnterprise(ref int state, ref int nextState, ref int exitState, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception caught, ref string message)
        {
            message = null;
            state = 7;
            return default;
        }

        /// <summary>
        /// Looks up the fallback id returned by GetNextAvailableIdeId. The Boolean result is
        /// ignored: a non-null resolution goes to 34 and null goes to 35.
        /// </summary>
        static Process ProtectedSafeHandle(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            registry.TryGetEntry(ideId, out resolution);
            state = (resolution != null ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// Another no-match exit that returns false with foundPath still null.
        /// </summary>
        static bool GetUnderlyingObjectDefinitionToTextBuffer(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Enters the extension loop without advancing. Example: three parts gives -4 + 113 = 109;
        /// no parts gives 113.
        /// </summary>
        static List<string> GetSddlFormIsDefined(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// Requests nextState 4 with exit target 50, the same move
        /// INVOCATIONFLAGSCONTAINSSTACKPOINTERSEventSourceSettings makes after opening the file.
        /// </summary>
        static void IsWellKnownEqualityComparerHostAssemblyEvidence(ref int state, ref int nextState, ref int exitState, Exception error, ref Exception caught, ref object scratch, IGH_Component component)
        {
            nextState = 4;
            exitState = 50;
        }

        /// <summary>
        /// Starts the editor with the prepared start info. The returned Process is kept in process
        /// for the final return step.
        /// </summary>
        static Process ADEraReceiveHandled(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            Process started = Process.Start(startInfo);
            process = started;
            nextState = 5;
            exitState = 45;
            return default;
        }

        /// <summary>
        /// Clears both outputs before any check, so every failing path leaves resolvedPath and
        /// expanded null. A blank command goes to 74; any other command goes to 75.
        /// </summary>
        static bool SerializationBinderUnsafeQueueNativeOverlapped(ref int state, ref int nextState, ref int exitState, ref object scratch, ref string resolvedPath, ref string expanded, string command)
        {
            resolvedPath = null;
            expanded = null;
            state = (string.IsNullOrWhiteSpace(command) ? 0 : 1) * 1 + 74;
            return default;
        }

        /// <summary>
        /// Splits the extension list on ';' and keeps empty parts. Example: ".EXE;;.CMD" gives
        /// three parts, and the empty middle one is skipped later by
        /// IThreadPoolWorkItemsetSecurityIdentifier. Starts at index 0 and goes to 112.
        /// </summary>
        static List<string> MathgetFullTypeName(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            string[] parts = extensionList.Split(';', StringSplitOptions.None);
            extensions = parts;
            int start = 0;
            index = start;
            state = 112;
            return default;
        }

        /// <summary>
        /// The editor starts in the folder that contains the file. The registry comes from
        /// LetterNumbergetAccessible for this component. An empty entry list goes to 27; otherwise
        /// 0 * ... gives 1 * 2 + 27 = 29.
        /// </summary>
        static Process AllocateNativeOverlappedUnicodeCategory(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            string directory = Path.GetDirectoryName(filePath);
            workingDirectory = directory;
            IdeRegistry loaded = LetterNumbergetAccessible(component);
            registry = loaded;
            state = (registry.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            return default;
        }

        /// <summary>
        /// Leaves process null and exits with the same nextState and exitState as a successful
        /// start, so the final return step still runs.
        /// </summary>
        static Process ValueLengthgetMajorRevision(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            Process none = null;
            process = none;
            nextState = 5;
            exitState = 45;
            return default;
        }

        /// <summary>
        /// Resolves one registry entry and adds its availability, so resolutions keeps the order of
        /// the entries. Example: another entry remaining gives -2 + 19 = 17 to repeat; the end of
        /// the list gives 19.
        /// </summary>
        static IdeRegistry ImpersonationOptimized(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            IdeEntry current = ideEnumerator.Current;
            ide = current;
            resolutions.Add(getRemovablegetPolicyStatement(ide));
            state = (ideEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        /// <summary>
        /// Tries ReplaceStringMacrosISTOREENUMASSEMBLIESFLAGMATCHSERVICING on the command. Success
        /// goes to 82 with resolvedPath set; failure goes to 83.
        /// </summary>
        static bool GetSecurityDescriptorBinaryFormgetSecurityIdentifier(ref int state, ref int nextState, ref int exitState, ref object scratch, ref string resolvedPath, ref string expanded, string command)
        {
            state = (ReplaceStringMacrosISTOREENUMASSEMBLIESFLAGMATCHSERVICING(command, out resolvedPath) ? 0 : 1) * 1 + 82;
            return default;
        }

        /// <summary>
        /// Ends the settings-file routine without writing.
        /// </summary>
        static void SafeLibraryHandlesetItem(ref int state, ref int nextState, ref int exitState, ref string settingsPath, ref string settingsDirectory)
        {
            nextState = 0;
        }

        /// <summary>
        /// Branches on whether a component was given: non-null goes to 28, null to 29.
        /// </summary>
        static Process AlgorithmClassRemoteLogonIdSid(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            state = (component != null ? 0 : 1) * 1 + 28;
            return default;
        }

        /// <summary>
        /// Calls MultiProducerMultiConsumerQueueHostPolicyLevel, then hands the settings file to
        /// the shell. With UseShellExecute true, the platform's handler for that file type opens
        /// it.
        /// </summary>
        static void INVOCATIONFLAGSCONTAINSSTACKPOINTERSEventSourceSettings(ref int state, ref int nextState, ref int exitState, Exception error, ref Exception caught, ref object scratch, IGH_Component component)
        {
            MultiProducerMultiConsumerQueueHostPolicyLevel();
            Process.Start(new ProcessStartInfo() { FileName = getStringSectiongetIsMetric(), UseShellExecute = true });
            nextState = 4;
            exitState = 50;
        }

        /// <summary>
        /// Checks a rooted command directly. A file that is present goes to 79; a missing one goes
        /// to 80.
        /// </summary>
        static bool BrowserStopLongEnumEqualityComparer(ref int state, ref int nextState, ref int exitState, ref object scratch, ref string resolvedPath, ref string expanded, string command)
        {
            state = (File.Exists(command) ? 0 : 1) * 1 + 79;
            return default;
        }

        /// <summary>
        /// A third no-match exit that returns false.
        /// </summary>
        static bool IsNestedFamORAssemsetXCertificate(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Success through the fallback command. The result carries the fallback's resolved path
        /// and the fallback's reason instead of the primary one.
        /// </summary>
        static IdeAvailability FindLastIndexSoapYear(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = ide;
            resolution.IsAvailable = true;
            resolution.ResolvedExecutable = resolvedPath;
            resolution.Reason = fallbackReason;
            nextState = 0;
            return resolution;
        }

        /// <summary>
        /// Asks the registry for the next usable id, starting from the preferred one. Example: a
        /// blank result gives 1 + 32 = 33; any id gives 32, where it is looked up.
        /// </summary>
        static Process HasDefaultBinaryMethodCall(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            string chosenId = registry.GetNextAvailableIdeId(preferredIdeId);
            ideId = chosenId;
            state = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 32;
            return default;
        }

        /// <summary>
        /// With no fallback command it gives 1 * 2 + 68 = 70, which goes straight to the failure
        /// result; otherwise 68.
        /// </summary>
        static IdeAvailability GuidINVOCATIONFLAGS(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            state = (string.IsNullOrWhiteSpace(fallbackCommand) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// The blank branch: the value is returned unchanged, including null, without any
        /// expansion.
        /// </summary>
        static string TokenPrimaryGroupgetWindowHeight(ref int state, ref int nextState, ref int exitState, string value)
        {
            string result = value;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// The same null test as ProtectedSafeHandle, without a new lookup: a non-null resolution
        /// gives 34, null gives 35.
        /// </summary>
        static Process SemaphoreFullExceptionEffectiveKeySize(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            state = (resolution != null ? 0 : 1) * 1 + 34;
            return default;
        }

        /// <summary>
        /// Returns whether a match was recorded. foundPath holds the path only when this is true.
        /// </summary>
        static bool GetAllCustDataCMSSECTIONIDDIRECTORYSECTION(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = found;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Moves to the next candidate name. Example: a name remaining gives -6 + 98 = 92; names
        /// exhausted give 98, which leads to disposing the enumerator.
        /// </summary>
        static bool VBByValStrMarshalerTOKENPRIVILEGE(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            state = (candidateEnumerator.MoveNext() ? 1 : 0) * -6 + 98;
            return default;
        }

        /// <summary>
        /// Requests nextState 4 with exit target 21.
        /// </summary>
        static IdeRegistry SurrogateGetBaseDefinition(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            nextState = 4;
            exitState = 21;
            return default;
        }

        /// <summary>
        /// Makes the first MoveNext on the entries. An empty registry goes straight to 19, so
        /// resolutions stays empty.
        /// </summary>
        static IdeRegistry ContextAttributeEntryDisposeSink(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            state = (ideEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            return default;
        }

        /// <summary>
        /// Builds the unavailable result. The collected reasons are filtered by the cached
        /// predicate and joined with a one-character separator. ResolvedExecutable is null, so
        /// callers cannot launch anything from this result.
        /// </summary>
        static IdeAvailability MonitoringSurvivedProcessMemorySizeMetadataToken(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            char[] separator = new char[1];
            scratch = separator;
            // The separator character is produced by an exclusive-or of two constants.
            separator[0] = unchecked((char)(206u ^ 238u));
            string joined = string.Join(new string(separator), reasons.Where(
                GetParamDefPropsDoNotAddrOfCspParentWindowHandle.EVENTFILTERDESCRIPTORgetShortestDayNames ??= new Func<string, bool>(
                    GetParamDefPropsDoNotAddrOfCspParentWindowHandle.TotalSecondsDOWNLOAD.MkrefanygetIsRightToLeft)));
            combinedReason = joined;
            IdeAvailability resolution = new IdeAvailability();
            resolution.Entry = ide;
            resolution.IsAvailable = false;
            resolution.ResolvedExecutable = null;
            resolution.Reason = combinedReason;
            nextState = 0;
            return resolution;
        }

        /// <summary>
        /// Returns null without starting any process.
        /// </summary>
        static Process getFlagsStreamTokenReader(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// The same settings-file existence test as TristateDigestMethod, made when the directory
        /// already exists: a file that is present goes to 4, a missing one to 5.
        /// </summary>
        static void PreviousValuesetOrder(ref int state, ref int nextState, ref int exitState, ref string settingsPath, ref string settingsDirectory)
        {
            state = (File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Clears foundPath before anything else, so every exit without a match returns it as null.
        /// A blank fileName goes to 85; any other name goes to 86.
        /// </summary>
        static bool AppendCharIntBitsToDouble(ref int state, ref int nextState, ref int exitState, Exception error, ref List<string> candidateNames, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidateName, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            foundPath = null;
            state = (string.IsNullOrWhiteSpace(fileName) ? 0 : 1) * 1 + 85;
            return default;
        }

        /// <summary>
        /// Records why the primary command failed, then checks whether a fallback exists. None
        /// gives 70; one gives 68.
        /// </summary>
        static IdeAvailability SinkStackLibrary(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            reasons.Add(reason);
            state = (string.IsNullOrWhiteSpace(fallbackCommand) ? 1 : 0) * 2 + 68;
            return default;
        }

        /// <summary>
        /// Skips a blank extension without adding a candidate, then applies the same loop test as
        /// EVENTACTIVITYCTRLSETIDVTCF.
        /// </summary>
        static List<string> RequireDashesgetBodyName(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            state = (index < extensions.Length ? 1 : 0) * -4 + 113;
            return default;
        }

        /// <summary>
        /// The branch without an entry: the fallback is derived from null, then the primary command
        /// is tried. Success goes to 62, failure to 63.
        /// </summary>
        static IdeAvailability getDoNotAddrOfCspParentWindowHandleCMSENTRYPOINTFLAGCUSTOMUX(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            string fallback = POLICYAUDITLOGADMINgetDisallowPublisherPolicy(null);
            fallbackCommand = fallback;
            state =
                (GetDynamicModuleLdindU(command, out resolvedPath,
                    out reason)
                    ? 0
                    : 1) * 1 + 62;
            return default;
        }

        /// <summary>
        /// Tries the fallback command, which overwrites resolvedPath with its own result. Success
        /// goes to 64; failure goes to 65, where fallbackReason is added to the reasons.
        /// </summary>
        static IdeAvailability HashElementTransformMetadataSizegetElementType(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason,
                                                                  IdeEntry ide)
        {
            state = (GetDynamicModuleLdindU(fallbackCommand, out resolvedPath, out fallbackReason) ? 0 : 1) * 1 + 64;
            return default;
        }

        /// <summary>
        /// A blank value gives 52, which returns it unchanged; any other value gives 53, which
        /// expands environment variables.
        /// </summary>
        static string InterfaceMarshalerGetTypeAttr(ref int state, ref int nextState, ref int exitState, string value)
        {
            state = (string.IsNullOrWhiteSpace(value)
                    ? 0
                    : 1) *
                1 + 52;
            return default;
        }

        /// <summary>
        /// The catch step of the settings-opening routine. It keeps the exception, then branches on
        /// the component: non-null goes to 48, null to 49.
        /// </summary>
        static void LoaderObjectWithMapTypedAssemId(ref int state, ref int nextState, ref int exitState, Exception error, ref Exception caught, ref object scratch, IGH_Component component)
        {
            Exception current = error;
            caught = current;
            state = (component != null ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Unpacks the chosen resolution. With no entry it gives 39, which builds arguments from a
        /// null template; with an entry it gives 40, which uses the entry's Args.
        /// </summary>
        static Process GetDeclaredMethodsGetFilter(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string preferredIdeId)
        {
            IdeEntry entry = resolution.Entry;
            ide = entry;
            string resolved = resolution.ResolvedExecutable;
            executable = resolved;
            state = (ide == null ? 0 : 1) * 1 + 39;
            return default;
        }

        /// <summary>
        /// Only a command that contains '%' goes to 76 for environment expansion; any other command
        /// goes to 77.
        /// </summary>
        static bool getPermissionSetNamegetIsInherited(ref int state, ref int nextState, ref int exitState,
                                                       ref object scratch, ref string resolvedPath, ref string expanded, string command)
        {
            if (command.Contains('%'))
            {
                state = 76;
            }
            else
            {
                state = 77;
            }
            return default;
        }

        /// <summary>
        /// The same as HaveYearNoGCInProgress, except that the arguments are built with a null
        /// template because no entry is available.
        /// </summary>
        static Process SafeCompressedStackHandleOpenRemoteBaseKey(ref int state, ref int nextState, ref int exitState, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability resolution, ref string ideId,
                                                                            ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught,
                                                                            string filePath, IGH_Component component, string preferredIdeId)
        {
            string builtArguments = addEventCommandExecutedsetMonthNames(null, workingDirectory, filePath);
            arguments = builtArguments;
            startInfo = new ProcessStartInfo()
            {
                FileName = executable, Arguments = arguments, UseShellExecute = true
            };
            state = 41;
            return default;
        }

        /// <summary>
        /// Branches on the entry: null gives 58, an entry gives 59.
        /// </summary>
        static IdeAvailability SEHExceptionEnumEqualityComparer(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            state = (ide == null ? 0 : 1) * 1 + 58;
            return default;
        }

        /// <summary>
        /// Derives command from ide.Exe, then branches on the entry: null gives 60, an entry gives
        /// 61.
        /// </summary>
        static IdeAvailability RSAPKCSSignatureDescriptionISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch,
                                                                  ref string combinedReason, IdeEntry ide)
        {
            string primary = POLICYAUDITLOGADMINgetDisallowPublisherPolicy(ide.Exe);
            command = primary;
            state = (ide == null ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// Reads the extension at index. A blank one gives 111, which skips it; any other gives
        /// 110, which adds a candidate.
        /// </summary>
        static List<string> IThreadPoolWorkItemsetSecurityIdentifier(ref int state, ref int nextState, ref int exitState, ref List<string> candidates, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string fileName)
        {
            string current = extensions[index];
            extension = current;
            state = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
            return default;
        }

        /// <summary>
        /// Derives command from null instead of from an entry, then applies the same entry test:
        /// null gives 60, an entry gives 61.
        /// </summary>
        static IdeAvailability WaitCallbackLocation(ref int state, ref int nextState, ref int exitState, ref string command, ref string fallbackCommand, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string combinedReason, IdeEntry ide)
        {
            string primary = POLICYAUDITLOGADMINgetDisallowPublisherPolicy(null);
            command = primary;
            state = (ide == null ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// The fast-path return: the cached registry is handed back without taking the lock.
        /// </summary>
        static IdeRegistry ArraySinglePrimitiveToEventKeywords(ref int state, ref int nextState, ref int exitState, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)
        {
            IdeRegistry result = PermissionStateTraceLoggingTypeInfo;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Static setup. It fills SerializationHeaderRecordsetPerMilleSymbol from a six-entry
        /// character table, each entry an exclusive-or of two constants, and creates the registry
        /// lock object.
        /// </summary>
        static void SeparatorEvidenceEnumerator(ref int state, ref int nextState, ref int exitState, ref object scratch)
        {
            char[] chars = new char[6];
            scratch = chars;
            chars[0] = unchecked((char)(9678303u ^ 9678249u));
            chars[1] = unchecked((char)(2007145092u ^ 2007145207u));
            chars[2] = unchecked((char)(385128512u ^ 385128483u));
            chars[3] = unchecked((char)(1451973253u ^ 1451973354u));
            chars[4] = unchecked((char)(1684713068u ^ 1684712968u));
            chars[5] = unchecked((char)(452938801u ^ 452938836u));
            SerializationHeaderRecordsetPerMilleSymbol = new string(chars);
            InternalDecoderBestFitFallbackBufferParallelLoopStateFlags = new object();
            nextState = 0;
        }

        [Serializable]
        private sealed partial class GetParamDefPropsDoNotAddrOfCspParentWindowHandle
        {
            /// <summary>
            /// The shared instance whose methods back the cached predicates. setDemandedFieldHandle
            /// creates it.
            /// </summary>
            public static TokenAppContainerNumberUCOMIMoniker.GetParamDefPropsDoNotAddrOfCspParentWindowHandle TotalSecondsDOWNLOAD;

            /// <summary>
            /// The cached predicate used to filter the loaded Ides. It is null until the first
            /// settings load creates it.
            /// </summary>
            public static Func<IdeEntry, Boolean> SetCompatibilitySwitchesAsyncCallback;
            /// <summary>
            /// The cached predicate used to filter reasons before they are joined into an
            /// unavailable result.
            /// </summary>
            public static Func<String, Boolean> EVENTFILTERDESCRIPTORgetShortestDayNames;
            private static nint[] PARAMFLAGFRETVALUIPermissionWindow;

            /// <summary>
            /// Returns true only when the entry's Label has visible text.
            /// </summary>
            static bool IAssemblyRequestEntryToShortDateString(ref int state,
                                                               ref int nextState, ref int exitState, IdeEntry ide)
            {
                bool hasLabel = !string.IsNullOrWhiteSpace(ide.Label);
                nextState = 0;
                return hasLabel;
            }

            /// <summary>
            /// Creates the shared instance, then requests nextState 1.
            /// </summary>
            static void setDemandedFieldHandle(ref int state, ref int nextState, ref int exitState)
            {
                TotalSecondsDOWNLOAD = new TokenAppContainerNumberUCOMIMoniker.
                    GetParamDefPropsDoNotAddrOfCspParentWindowHandle();
                nextState = 1;
            }

            /// <summary>
            /// A blank Id gives 1 + 4 = 5; an Id with text gives 4.
            /// </summary>
            static bool BeginBufferedArraygetAssemblyName(ref int state, ref int nextState,
                                                          ref int exitState, IdeEntry ide)
            {
                bool missingId = string.IsNullOrWhiteSpace(ide.Id);
                state = (missingId ? 1 : 0) * 1 + 4;
                return default;
            }

            /// <summary>
            /// Returns false.
            /// </summary>
            static bool JitOnDemandgetKey(ref int state, ref int nextState, ref int exitState,
                                          IdeEntry ide)
            {
                bool result = false;
                nextState = 0;
                return result;
            }

            /// <summary>
            /// Example: a non-null entry gives 0 * 2 + 3 = 3; null gives 5.
            /// </summary>
            static bool CapacitygetPath(ref int state, ref int nextState, ref int exitState,
                                        IdeEntry ide)
            {
                state = (ide != null ? 0 : 1) * 2 + 3;
                return default;
            }

            /// <summary>
            /// Returns true only for a value that is not null, empty or whitespace.
            /// </summary>
            static bool CreateObjRefProcessorArchitectureList(ref int state, ref int nextState, ref int exitState, string value)
            {
                bool hasValue = !string.IsNullOrWhiteSpace(value);
                nextState = 0;
                return hasValue;
            }
        }
    }
}
