/*
 * Finds a configured entry and starts its program on a given file, using a JSON configuration kept
 * at a path from GetCurrentmethodName. The private step methods share ref parameters for state,
 * flow and target plus the working values, so settings, ide, exe, arguments and process pass from
 * step to step through those references and not through the default values most steps return. Most
 * branching steps compute a branch of 0 or 1 and store branch times a stride plus a base as the
 * next state number. Others set a flow and target pair, or set flow 0, sometimes alongside a
 * returned value. The config folder and file are created when missing, read with lenient JSON
 * options and filtered; an entry is then chosen by id or by default, its executable and arguments
 * are resolved, and the program is started through the shell.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Diagnostics;
// Security: the editor entry, configuration, availability and registry stand here under other names; these are the kept ones.
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
using IdeEntry = GhostWriter.Ide.IdeEntry;

namespace Microsoft.CodeAnalysis.getMinimumRequiredVersionParallelOptions
{
    internal static partial class AppDomainCryptoKeyRights
    {
        /// <summary>
        /// Set in the static constructor from a fixed character list, after
        /// HeaderNamespaceExpirationTime has run; being public and static, it is one value shared
        /// by every caller and can be reassigned from outside the class.
        /// </summary>
        public static string IRuntimeFieldInfoDefineEvent;
        private static IntPtr[] getManifestFlagsgetIsNumericScalar;

        /// <summary>
        /// Runs once, before the first use of any static member of the class, so the helper call
        /// and the string setup happen a single time and in this order.
        /// </summary>
        static AppDomainCryptoKeyRights()
        {
            HeaderNamespaceExpirationTime();
            IRuntimeFieldInfoDefineEvent = new string(new char[] { unchecked((char)(1246063311u ^ 1246063289u)), unchecked((char)(1902245477u ^ 1902245398u)), unchecked((char)(547852911u ^ 547852812u)), unchecked((char)(1438885657u ^ 1438885750u)), unchecked((char)(481305844u ^ 481305744u)), unchecked((char)(515902797u ^ 515902760u)) });
        }
        /// <summary>
        /// First step of the config-location path: stores the path from GetCurrentmethodName and
        /// its folder in the shared ref locals that the later folder and file steps read.
        /// </summary>
        private static void SeedToTicks(ref int state, ref int flow, ref int target, ref string configPath, ref string configDirectory)
        {
            string path = GetCurrentmethodName();
            configPath = path;
            // For a root path GetDirectoryName returns null, and Directory.Exists(null) is false,
            // so such a path takes the missing-folder branch.
            string folder = Path.GetDirectoryName(configPath);
            configDirectory = folder;
            // An existing folder gives 1*1+2 = 3, a missing one gives 0*1+2 = 2.
            int nextState = (Directory.Exists(configDirectory) ? 1 : 0) * 1 + 2;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether an entry was resolved: a null ide gives 0*1+43 = 43, a set one 44;
        /// the returned Process is the default value, and the real results travel through the ref
        /// parameters.
        /// </summary>
        private static Process LoadFromChildren(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (ide is null == true)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 43;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        /// <summary>
        /// A null or whitespace template gives 59, any other text 60; like the other branching
        /// steps it returns default and reports its choice only through state.
        /// </summary>
        private static string MessageDataPrivilegeNotHeldException(ref int state, ref int flow, ref int target, ref object spare, string template, string directory, string filePath)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(template))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 59;
            state = nextState;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Directory.CreateDirectory does nothing when the folder already exists and also creates
        /// any missing parent folders, so the file check below always runs against an existing
        /// folder.
        /// </summary>
        private static void GetConnectionInterfaceFind(ref int state, ref int flow, ref int target, ref string configPath, ref string configDirectory)
        {
            Directory.CreateDirectory(configDirectory);
            int branch;
            if (File.Exists(configPath))
                branch = 0;
            else
                branch = 1;
            // A present file gives 0*1+4 = 4, an absent one 5; RegisterProviderFindAll uses the
            // same numbers, so the create-folder path and the folder-exists path rejoin at the
            // same states.
            int nextState = branch * 1 + 4;
            state = nextState;
        }
        private static Process ThreadHandlegetUseAttribute(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // A '%' anywhere in exe gives 1*2+35 = 37, none gives 35; '%' is the marker that
            // Environment.ExpandEnvironmentVariables replaces, as used in CausalityTracerLabel.
            int nextState = (exe.Contains('%') ? 1 : 0) * 2 + 35;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        /// <summary>
        /// Starts the program described by startInfo, which AccountPolicyAdminsSidCodeBase or
        /// DXNNEnterpriseServicesHelper prepared, and keeps the result in process.
        /// </summary>
        private static Process getAllEXCEPINFO(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // With UseShellExecute set, Process.Start can return null when no new process is
            // created, for example when the shell hands the file to an instance that is already
            // running; it throws, such as a Win32Exception, when the file cannot be started, and
            // that exception is what the handler steps receive as thrown.
            Process started = Process.Start(startInfo);
            process = started;
            // flow 5 with target 49 is the same pair IsSecuredgetCurrentInfo writes, so a started
            // process and a null process continue at the same point.
            flow = 5;
            target = 49;
            Process result = default(Process);
            return result;
        }
        private static bool IKeyValuePairEnumeratorYearEnd(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            // The ?? on the static field builds the delegate over setLabelDefineGlobalMethod once
            // and reuses it on later calls; when no candidate passes it, the first candidate is
            // taken, which requires at least one candidate in the list
            // (ArraySegmentEnumeratorCookie branches on Count == 0).
            match = candidates.FirstOrDefault(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.setCreationTimeObjectNull ?? (AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.setCreationTimeObjectNull = new Func<IdeEntry, bool>(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.VolumeLabelDynamicPartitionerForArray.setLabelDefineGlobalMethod))) ?? candidates[0];
            // found is false only when the chosen element is itself null, for example a list whose
            // first entry is null and where no entry passes the predicate.
            bool found = match is null != true;
            flow = 0;
            return found;
        }
        /// <summary>
        /// Handler step: keeps the caught exception in failure, then branches on whether a
        /// component was supplied.
        /// </summary>
        private static void getOrderAppendData(ref int state, ref int flow, ref int target, Exception thrown, ref Exception failure, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            Exception caught = thrown;
            failure = caught;
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // A supplied component gives 0*1+52 = 52, none gives 53.
            int nextState = branch * 1 + 52;
            state = nextState;
        }
        private static Process AccountPolicyAdminsSidCodeBase(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Builds the argument string from the entry's Args, the file's folder and the file
            // path; unlike DXNNEnterpriseServicesHelper it passes ide.Args instead of null, so ide
            // must be set here.
            string built = TraceLoggingEventTypesgetEntry(ide.Args, directory, filePath);
            arguments = built;
            // UseShellExecute = true lets the operating system shell open exe, so a registered
            // program name or a document path can be used, not only an executable image.
            ProcessStartInfo info = new ProcessStartInfo() { FileName = exe, Arguments = arguments, UseShellExecute = true };
            startInfo = info;
            // Fixed state 45 follows, the same number DXNNEnterpriseServicesHelper writes, so both
            // ways of building arguments lead to the same next step.
            state = 45;
            Process result = default(Process);
            return result;
        }
        private static bool AppDomainInitializerAttributeString(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            // Uses the closure made in CMSSECTIONIDDIRECTORYSECTIONgetDescription, whose field
            // holds the requested id; a new delegate is created on each call because it is bound
            // to that closure instance and cannot be cached in a static field.
            match = candidates.FirstOrDefault(new Func<IdeEntry, bool>(closure.AssemblyDirectoryAssignPrimaryToken));
            int branch;
            if (match is null != true)
                branch = 0;
            else
                branch = 1;
            // A match gives 16, no match 17.
            int nextState = branch * 1 + 16;
            state = nextState;
            bool result = default(bool);
            return result;
        }
        private static Process setYearMonthPatternEndsWith(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Both the entry's Exe and its FallbackExe go through
            // GetNativeDataSizeFindEnumerableElementType; the primary result becomes exe and the
            // fallback is saved for later steps such as ElementDeclCurrentUICulture. ide.Exe is
            // read without a null check, so this step needs ide to be set.
            string resolvedExe = GetNativeDataSizeFindEnumerableElementType(ide.Exe);
            string resolvedFallback = GetNativeDataSizeFindEnumerableElementType(ide is null == true ? null : ide.FallbackExe);
            fallbackExe = resolvedFallback;
            string chosen = resolvedExe;
            exe = chosen;
            int branch;
            if (string.IsNullOrWhiteSpace(exe))
                branch = 0;
            else
                branch = 1;
            // A blank exe gives 0*1+33 = 33, a non-blank one 34.
            int nextState = branch * 1 + 33;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process ElementDeclCurrentUICulture(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Swaps in the saved fallback and checks it again, so a blank primary can still be
            // replaced by a usable second choice.
            string chosen = fallbackExe;
            exe = chosen;
            int branch;
            if (string.IsNullOrWhiteSpace(exe))
                branch = 0;
            else
                branch = 1;
            // A null or blank fallback gives 0*3+39 = 39, any other value 1*3+39 = 42, the same
            // numbers EventDispatchergetFullPath uses.
            int nextState = branch * 3 + 39;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process BranchNotOnRanToCompletion(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // A supplied component gives 29, none gives 30.
            int nextState = branch * 1 + 29;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process IsFamilyAndAssemblyApplicationIsolationByUser(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Takes the first configured entry as the one to launch; indexing [0] needs a
            // non-empty Ides list, which INVOKEPROPERTYGETCaseSensitive and
            // SubcategoryMembershipEntrygetEnforceLegacyJapaneseDateParsing test.
            IdeEntry first = settings.Ides[0];
            ide = first;
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // Same 29/30 split on the component as BranchNotOnRanToCompletion, so both ways of
            // choosing an entry meet at the same states.
            int nextState = branch * 1 + 29;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static IdeConfig SoapNegativeIntegerLineNo(ref int state, ref int flow, ref int target, Exception thrown, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception failure, ref string error)
        {
            // StringExpressionSetSizeArray runs before the read, and the path comes from
            // GetCurrentmethodName, the same helper SeedToTicks uses for the config location.
            StringExpressionSetSizeArray();
            // File.ReadAllText throws when the file is missing or unreadable;
            // SecureStringToGlobalAllocAnsiIgnore is the step that turns a thrown exception into
            // an error message and an empty IdeConfig.
            string json = File.ReadAllText(GetCurrentmethodName());
            // Case-insensitive names let "ides" and "Ides" bind to the same property; comments are
            // skipped and trailing commas accepted, so hand-edited JSON still parses.
            JsonSerializerOptions created = new JsonSerializerOptions() { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            options = created;
            // Deserialize returns null when the text is the JSON literal null, so an empty
            // IdeConfig is used instead; malformed JSON throws JsonException instead of returning.
            IdeConfig loaded = JsonSerializer.Deserialize<IdeConfig>(json, options) ?? new IdeConfig();
            IdeConfig current = loaded;
            settings = current;
            List<IdeEntry> list;
            // A missing Ides property leaves the list null; putting an empty list in its place
            // lets the Where below run without a null check.
            if (settings.Ides is null == true) {
                IdeConfig owner = settings;
                List<IdeEntry> empty = new List<IdeEntry>();
                list = empty;
                ides = list;
                owner.Ides = empty;
            }
            // loaded, filtered, current and settings all refer to one object, so the filtered list
            // assigned here is the one settings exposes.
            IdeConfig filtered = loaded;
            // Keeps only entries accepted by DoFixupsSetValue, cached in a static delegate on
            // first use; ToList copies the result so later Count and index reads see a fixed list.
            filtered.Ides = filtered.Ides.Where(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.GetComponentPayloadPathContractClassForAttribute ?? (AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.GetComponentPayloadPathContractClassForAttribute = new Func<IdeEntry, bool>(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.VolumeLabelDynamicPartitionerForArray.DoFixupsSetValue))).ToList();
            current = loaded;
            settings = current;
            // flow 4 and target 9 are also written by SecureStringToGlobalAllocAnsiIgnore, so a
            // successful load and a failed one continue at the same point.
            flow = 4;
            target = 9;
            IdeConfig result = default(IdeConfig);
            return result;
        }
        private static Process SubcategoryMembershipEntrygetEnforceLegacyJapaneseDateParsing(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (settings.Ides.Count == 0)
                branch = 0;
            else
                branch = 1;
            // No entries gives 0*2+22 = 22; one or more gives 1*2+22 = 24.
            int nextState = branch * 2 + 22;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static void EncoderFallbackBufferAsyncRenewal(ref int state, ref int flow, ref int target, ref string configPath, ref string configDirectory)
        {
            flow = 0;
        }
        private static bool CMSSECTIONIDDIRECTORYSECTIONgetDescription(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            // Starts the id lookup: a fresh closure carries id for the predicate in
            // AppDomainInitializerAttributeString, and match is cleared so an earlier result
            // cannot carry over.
            AppDomainCryptoKeyRights.NewGuidHasClaims created = new AppDomainCryptoKeyRights.NewGuidHasClaims();
            closure = created;
            closure.ReadOnlyPermissionSetMetadataTokenType = id;
            match = null;
            int branch;
            if (source is null == true)
                branch = 0;
            else
                branch = 1;
            // A null source gives 12, a present one 13.
            int nextState = branch * 1 + 12;
            state = nextState;
            bool result = default(bool);
            return result;
        }
        private static Process GetServerTypeForUriHasCurrent(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (ide is null == true)
                branch = 0;
            else
                branch = 1;
            // A null ide gives 31, a set one 32.
            int nextState = branch * 1 + 31;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static bool ResolveMatchingCodeGroupsKeyCollection(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            // ResolveMatchingCodeGroupsKeyCollection and SoapTimeContextInline end the lookup with
            // false, TokenPrimaryguid with true; the entry, if any, is left in match.
            bool result = false;
            flow = 0;
            return result;
        }
        private static string DeleteSubKeyTreeNData(ref int state, ref int flow, ref int target, string path)
        {
            // Returns path as given, without the environment variable expansion
            // CausalityTracerLabel applies.
            string result = path;
            flow = 0;
            return result;
        }
        private static Process PrelinkAllCounterSetSection(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Unlike ElementDeclCurrentUICulture, this takes the fallback without a blank check
            // and moves straight to state 38.
            string chosen = fallbackExe;
            exe = chosen;
            state = 38;
            Process result = default(Process);
            return result;
        }
        private static Process INVOKEPROPERTYGETCaseSensitive(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // With entries, (1-1)*-1*1+27 = 27; with none, (0-1)*-1*1+27 = 28.
            int nextState = ((settings.Ides.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 27;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process ApplicationSecurityManagergetIsOutputRedirected(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Entry step of the launch path: the closure keeps ideId so the predicate bound in
            // SoapFieldAttributegetLegalBlockSizes can compare each entry's Id to it.
            AppDomainCryptoKeyRights.writePosSystemException created = new AppDomainCryptoKeyRights.writePosSystemException();
            closure = created;
            closure.BeginBlockSize = ideId;
            // The file's folder is kept in directory and later passed to
            // TraceLoggingEventTypesgetEntry when the arguments are built.
            string folder = Path.GetDirectoryName(filePath);
            directory = folder;
            // Loads the configuration through getIsErrorSafeArrayUserDefinedSubType; loadError
            // carries any message it reports.
            IdeConfig loaded = getIsErrorSafeArrayUserDefinedSubType(out loadError);
            settings = loaded;
            // A blank or null loadError gives 1*2+19 = 21, any message 0*2+19 = 19.
            int nextState = (string.IsNullOrWhiteSpace(loadError) ? 1 : 0) * 2 + 19;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process ChangeNotifyTasksSetActivityIds(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Returns whatever process holds, which is null when the start produced no new process
            // or when IsSecuredgetCurrentInfo recorded none.
            Process result = process;
            flow = 0;
            return result;
        }
        private static Process IsSecuredgetCurrentInfo(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Records that no process was started and joins the start path at flow 5, target 49.
            Process none = null;
            process = none;
            flow = 5;
            target = 49;
            Process result = default(Process);
            return result;
        }
        private static Process ApplicationSecurityInfoHasSameLocalValues(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Handler step of the launch path: stores thrown in failure, then branches on the
            // component, 47 when supplied and 48 when null.
            Exception caught = thrown;
            failure = caught;
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 47;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static IdeConfig ClsidIComparable(ref int state, ref int flow, ref int target, Exception thrown, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception failure, ref string error)
        {
            // Returns the settings built so far: the loaded and filtered config, or the empty one
            // from the failure step.
            IdeConfig result = settings;
            flow = 0;
            return result;
        }
        private static Process SoapFieldAttributegetLegalBlockSizes(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Entries are matched by Id against the closure's stored ideId, ordinal and
            // case-insensitive; FirstOrDefault gives null when none matches.
            IdeEntry found = settings.Ides.FirstOrDefault(new Func<IdeEntry, bool>(closure.setFilegetAceFlags));
            ide = found;
            int branch;
            if (ide is null == true)
                branch = 0;
            else
                branch = 1;
            // No match gives 0*5+25 = 25, a match 1*5+25 = 30.
            int nextState = branch * 5 + 25;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static IdeConfig AccessRuleTypeInvariantCulture(ref int state, ref int flow, ref int target, Exception thrown, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception failure, ref string error)
        {
            // Clears any earlier error text before the load moves on to state 7, so a stale
            // message cannot survive a successful read.
            error = null;
            state = 7;
            IdeConfig result = default(IdeConfig);
            return result;
        }
        private static Process getLeaseManagerPollTimeNotFiniteNumberException(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Resolves the primary exe from null instead of ide.Exe, while the fallback still
            // comes from the entry when one is set; a blank result gives 33, otherwise 34, as in
            // setYearMonthPatternEndsWith.
            string resolvedExe = GetNativeDataSizeFindEnumerableElementType(null);
            string resolvedFallback = GetNativeDataSizeFindEnumerableElementType(ide is null == true ? null : ide.FallbackExe);
            fallbackExe = resolvedFallback;
            string chosen = resolvedExe;
            exe = chosen;
            int branch;
            if (string.IsNullOrWhiteSpace(exe))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 33;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static string MAXPARAMSLogLevel(ref int state, ref int flow, ref int target, string path)
        {
            int branch;
            if (string.IsNullOrWhiteSpace(path))
                branch = 0;
            else
                branch = 1;
            // A null or blank path gives 56, any other text 57.
            int nextState = branch * 1 + 56;
            state = nextState;
            string result = default(string);
            return result;
        }
        private static Process GetAvailableThreadsGetDaylightChanges(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // A supplied component gives 23, none gives 24.
            int nextState = branch * 1 + 23;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process ManagedThreadIdMEMORYBASICINFORMATION(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            flow = 0;
            return null;
        }
        private static bool SoapTimeContextInline(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            bool result = false;
            flow = 0;
            return result;
        }
        private static bool ArraySegmentEnumeratorCookie(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            // An IList source is used as it is; any other sequence is copied once with ToList, so
            // later Count and index reads do not run the enumeration again.
            IList<IdeEntry> list = (source as IList<IdeEntry>) ?? source.ToList<IdeEntry>();
            candidates = list;
            int branch;
            if (candidates.Count == 0)
                branch = 0;
            else
                branch = 1;
            // An empty list gives 14, otherwise 15.
            int nextState = branch * 1 + 14;
            state = nextState;
            bool result = default(bool);
            return result;
        }
        private static Process EventDispatchergetFullPath(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            // Checks exe as it stands, without swapping in the fallback, using the same 39/42
            // split as ElementDeclCurrentUICulture.
            if (string.IsNullOrWhiteSpace(exe))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 3 + 39;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process setPathDiscoverygetMonitoringTotalAllocatedMemorySize(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // File.Exists is false for a missing file, a null or empty path, or a path the process
            // cannot access; an existing file gives 38, otherwise 37.
            int nextState = (File.Exists(exe) ? 1 : 0) * 1 + 37;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process DXNNEnterpriseServicesHelper(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Same as AccountPolicyAdminsSidCodeBase except that no entry arguments are passed, so
            // it does not read ide.
            string built = TraceLoggingEventTypesgetEntry(null, directory, filePath);
            arguments = built;
            ProcessStartInfo info = new ProcessStartInfo() { FileName = exe, Arguments = arguments, UseShellExecute = true };
            startInfo = info;
            state = 45;
            Process result = default(Process);
            return result;
        }
        private static void getRevisionThreadPoolDequeueWorkObject(ref int state, ref int flow, ref int target, Exception thrown, ref Exception failure, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            // Moves on to flow 3, target 54 without opening anything; ToBaseStringtype reaches the
            // same pair after opening the config path.
            flow = 3;
            target = 54;
        }
        private static string CausalityTracerLabel(ref int state, ref int flow, ref int target, string path)
        {
            // Each %NAME% reference is replaced with the value of that environment variable; names
            // that are not defined are left as written, so %NOT_SET%\a stays unchanged.
            string expanded = Environment.ExpandEnvironmentVariables(path);
            flow = 0;
            return expanded;
        }
        private static Process getDeploymentFlagsActivityId(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // A supplied component gives 20, none gives 21.
            int nextState = branch * 1 + 20;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static string getFilterLevelMarkAborted(ref int state, ref int flow, ref int target, ref object spare)
        {
            int branch;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                branch = 0;
            else
                branch = 1;
            // macOS gives 0*1+62 = 62, any other platform 63.
            int nextState = branch * 1 + 62;
            state = nextState;
            string result = default(string);
            return result;
        }
        private static void RegisterProviderFindAll(ref int state, ref int flow, ref int target, ref string configPath, ref string configDirectory)
        {
            int branch;
            // Reached when the folder already exists, so it skips folder creation and only checks
            // the file: present gives 4, absent 5.
            if (File.Exists(configPath))
                branch = 0;
            else
                branch = 1;
            int nextState = branch * 1 + 4;
            state = nextState;
        }
        private static Process POLICYSETDEFAULTQUOTALIMITSNestedFamANDAssem(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            // Picks the first entry accepted by the cached TicksPerMillisecondVerbose predicate,
            // which is built on first use and then reused.
            IdeEntry found = settings.Ides.FirstOrDefault(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.FormatIntThreadLocal ?? (AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.FormatIntThreadLocal = new Func<IdeEntry, bool>(AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments.VolumeLabelDynamicPartitionerForArray.TicksPerMillisecondVerbose)));
            ide = found;
            int branch;
            if (ide is null == true)
                branch = 0;
            else
                branch = 1;
            // No such entry gives 0*2+26 = 26, a found one 28.
            int nextState = branch * 2 + 26;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static void getFlowControlopDivision(ref int state, ref int flow, ref int target, ref string configPath, ref string configDirectory)
        {
            // File.WriteAllText creates the file, or overwrites it, with the text from
            // FromXmlStringTripleDES, so a config that did not exist gets initial contents.
            File.WriteAllText(configPath, FromXmlStringTripleDES());
            flow = 0;
        }
        private static bool TokenPrimaryguid(ref int state, ref int flow, ref int target, ref AppDomainCryptoKeyRights.NewGuidHasClaims closure, ref IList<IdeEntry> candidates, string id, ref IdeEntry match, IEnumerable<IdeEntry> source)
        {
            bool result = true;
            flow = 0;
            return result;
        }
        private static void ToBaseStringtype(ref int state, ref int flow, ref int target, Exception thrown, ref Exception failure, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            StringExpressionSetSizeArray();
            // After StringExpressionSetSizeArray runs, the config path is opened through the
            // shell, so the operating system chooses the program for its file type; the returned
            // Process is not kept.
            Process.Start(new ProcessStartInfo() { FileName = GetCurrentmethodName(), UseShellExecute = true });
            flow = 3;
            target = 54;
        }
        private static void setNInameGetCompareInfo(ref int state, ref int flow, ref int target, Exception thrown, ref Exception failure, ref object spare, Grasshopper.Kernel.IGH_Component component)
        {
            flow = 0;
        }
        private static IdeConfig SecureStringToGlobalAllocAnsiIgnore(ref int state, ref int flow, ref int target, Exception thrown, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> ides, ref Exception failure, ref string error)
        {
            Exception caught = thrown;
            failure = caught;
            // The exception message becomes the error text, and settings becomes a new IdeConfig,
            // so callers get a usable object even when reading failed.
            error = failure.Message;
            IdeConfig empty = new IdeConfig();
            settings = empty;
            flow = 4;
            target = 9;
            IdeConfig result = default(IdeConfig);
            return result;
        }
        private static Process AMInterfaceIsIDispatch(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (component is null != true)
                branch = 0;
            else
                branch = 1;
            // A supplied component gives 40, none gives 41.
            int nextState = branch * 1 + 40;
            state = nextState;
            Process result = default(Process);
            return result;
        }
        private static Process PercentDecimalSeparatorIgnoreWidth(ref int state, ref int flow, ref int target, Exception thrown, ref AppDomainCryptoKeyRights.writePosSystemException closure, ref string directory, ref string loadError, ref IdeConfig settings, ref object spare, ref IdeEntry ide, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception failure, string ideId, string filePath, Grasshopper.Kernel.IGH_Component component)
        {
            int branch;
            if (Path.IsPathRooted(exe))
                branch = 0;
            else
                branch = 1;
            // A rooted path gives 0*2+36 = 36, a relative one 38.
            int nextState = branch * 2 + 36;
            state = nextState;
            Process result = default(Process);
            return result;
        }

        [Serializable]
        private sealed partial class EnsureStateCancellationCallbackCoreWorkArguments
        {
            /// <summary>
            /// Shared instance from which the outer class takes the predicates for its three cached
            /// Func fields; getEvidenceTypeStobj creates it.
            /// </summary>
            public static AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments VolumeLabelDynamicPartitionerForArray;
            /// <summary>
            /// Each Func field starts null and is filled by the ?? at its first use in the outer
            /// class, then reused on every later call.
            /// </summary>
            public static Func<IdeEntry, bool> GetComponentPayloadPathContractClassForAttribute;
            public static Func<IdeEntry, bool> setCreationTimeObjectNull;
            public static Func<IdeEntry, bool> FormatIntThreadLocal;
            private static IntPtr[] RuntimeWrappedExceptionAllocationExceeded;

            private static bool PhonegetCounterSection(ref int state, ref int flow, ref int target, IdeEntry ide)
            {
                bool result = false;
                flow = 0;
                return result;
            }
            private static bool FromMillisecondsSoapFault(ref int state, ref int flow, ref int target, IdeEntry ide)
            {
                // A blank Id gives 1*1+4 = 5, otherwise 4.
                int nextState = (string.IsNullOrWhiteSpace(ide.Id) ? 1 : 0) * 1 + 4;
                state = nextState;
                bool result = default(bool);
                return result;
            }
            private static bool LocalSystemSidKey(ref int state, ref int flow, ref int target, IdeEntry ide)
            {
                // True when Label holds text other than whitespace; a null Label gives false.
                bool hasLabel = !string.IsNullOrWhiteSpace(ide.Label);
                flow = 0;
                return hasLabel;
            }
            private static void getEvidenceTypeStobj(ref int state, ref int flow, ref int target)
            {
                // Assigns the shared instance before moving on to flow 2, so the predicates taken
                // from it have an instance to come from.
                VolumeLabelDynamicPartitionerForArray = new AppDomainCryptoKeyRights.EnsureStateCancellationCallbackCoreWorkArguments();
                flow = 2;
            }
            private static bool CreateDelegateLeftToRightEmbedding(ref int state, ref int flow, ref int target, IdeEntry ide)
            {
                int branch;
                if (ide is null != true)
                    branch = 0;
                else
                    branch = 1;
                // A non-null entry gives 0*2+3 = 3, a null one 5.
                int nextState = branch * 2 + 3;
                state = nextState;
                bool result = default(bool);
                return result;
            }
        }

        private sealed partial class NewGuidHasClaims
        {
            /// <summary>
            /// Id the lookup compares against, set in CMSSECTIONIDDIRECTORYSECTIONgetDescription.
            /// </summary>
            public string ReadOnlyPermissionSetMetadataTokenType;
            private static IntPtr[] IsolatedStorageFileStreamRunClassConstructor;

            static NewGuidHasClaims()
            {
                // Runs once, before the first use of any static member of this nested class.
                getHashNamegetDeformatterAlgorithm();
            }
            private static bool PMDesignatorAreTextualReferencesEqual(ref int state, ref int flow, ref int target, IdeEntry ide, AppDomainCryptoKeyRights.NewGuidHasClaims closure)
            {
                // Ordinal and case-insensitive: an Id of "Code" matches "code", and two null
                // strings compare equal.
                bool matches = string.Equals(ide.Id, closure.ReadOnlyPermissionSetMetadataTokenType, StringComparison.OrdinalIgnoreCase);
                flow = 0;
                return matches;
            }
        }

        private sealed partial class writePosSystemException
        {
            /// <summary>
            /// Holds the ideId copied in ApplicationSecurityManagergetIsOutputRedirected.
            /// </summary>
            public string BeginBlockSize;
            private static IntPtr[] getTypeTokenIsHeld;

            static writePosSystemException()
            {
                // Runs once, before the first use of any static member of this nested class.
                ArgumentOutOfRangeExceptionCountedMbcsString();
            }
            private static bool getChannelInfoDictionary(ref int state, ref int flow, ref int target, IdeEntry ide, AppDomainCryptoKeyRights.writePosSystemException closure)
            {
                // Same rule as in NewGuidHasClaims: "Code" matches "code", ordinal and
                // case-insensitive.
                bool matches = string.Equals(ide.Id, closure.BeginBlockSize, StringComparison.OrdinalIgnoreCase);
                flow = 0;
                return matches;
            }
        }
    }
}
