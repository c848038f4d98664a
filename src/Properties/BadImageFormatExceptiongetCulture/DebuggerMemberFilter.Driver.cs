using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.BadImageFormatExceptiongetCulture
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class DebuggerMemberFilter
    {
        // States as the steps' own branches and comments give them. Entry states: 0 type
        // initializer, 1 settings file, 6 settings read, 10 registry, 26 launch, 46 open settings,
        // 51 path expansion, 54 arguments, 57 entry resolution, 73 executable check, 84 PATH
        // search, 104 candidate names, 114 settings path. 85, 87 and 102 are three steps of the
        // same text (false, exit 0), as are 95 and 96 (leave to 97): which is which changes
        // nothing. Held by no file of this copy (0, so a run that reaches one stops): 15 (reads the
        // settings and starts the walk over their entries), 28, 36, 43 and 48 (messages to the
        // component), 55 and 56 (argument text), 72 (the reason when no path was given), 74, 76,
        // 79, 80, 82 and 83 (the executable check's outcomes), 88 (the PATH walk's start), 106 to
        // 108 (the extension list; BeginBufferedGet, which splits it and goes to 112, is the step
        // at 107 or 108: the files don't settle which), 115 and 116 (settings path).
        private static void InitializeStateTable() => StateHandles = IdeLauncherSteps.Table(typeof(DebuggerMemberFilter),
            "InitializeStatics",
            "EnsureConfigBegin", "EnsureConfigCreateDirectory", "EnsureConfigCheckFile", "EnsureConfigReturn", "EnsureConfigWriteDefault",
            "LoadConfigBegin", "LoadConfigRead", "LoadConfigCatch", "LoadConfigReturn",
            "GetRegistryCheckCache", "GetRegistryReturnCache", "GetRegistryPrepareLock", "GetRegistryEnterLock",
            "GetRegistryUseCache", null, "GetRegistryStartLoop", "GetRegistryResolveEntry", "GetRegistryMoveNext",
            "GetRegistryLeaveToBuild", "GetRegistryDisposeEntries", "GetRegistryCreate", "GetRegistryCheckLockTaken",
            "GetRegistryExitLock", "GetRegistryLeave", "GetRegistryReturn",
            "LaunchLoadRegistry", "LaunchCheckComponent", null, "LaunchLookupPreferred", "LaunchCheckPreferredAvailable",
            "LaunchSelectId", "LaunchLookupSelected", "LaunchCheckResolution", "LaunchCheckSelectedAvailable", "LaunchCheckComponentForReport", null,
            "LaunchNoComponent", "LaunchTakeResolution", "LaunchPrepareDefaultArgs", "LaunchPrepareWithEntryArgs", "LaunchStartProcess",
            "LaunchCatch", null, "LaunchClearProcess", "LaunchReturn",
            "OpenConfigStart", "OpenConfigCatch", null, "OpenConfigLeave", "OpenConfigReturn",
            "ExpandBegin", "ExpandReturnValue", "ExpandReturnExpanded",
            "BuildArgumentsBegin", null, null,
            "ResolveEntryBegin", "ResolveEntryNoPrimary", "ResolveEntryExpandPrimary", "ResolveEntryNoFallback",
            "ResolveEntryExpandFallback", "ResolveEntryPrimaryFound", "ResolveEntryCheckPrimary", "ResolveEntryFallbackFound", "ResolveEntryRecordFallbackReason",
            "ResolveEntryRecordPrimaryReason", "ResolveEntryCheckFallback", "ResolveEntryCompareFallback",
            "ResolveEntryTryFallback", "ResolveEntryCheckReasons", "ResolveEntryNotFound", null,
            "ResolveExecutableBegin", null, "ResolveExecutableCheckVariables", null, "ResolveExecutableCheckRooted", "ResolveExecutableCheckFile", null, null,
            "ResolveExecutableSearchPath", null, null,
            "FindOnPathBegin", "FindOnPathNotFound", "FindOnPathCheckName", "FindOnPathEmptyName", null, "FindOnPathReadDirectory",
            "FindOnPathEnterDirectory", "FindOnPathNextDirectory", "FindOnPathCurrentCandidate", "FindOnPathCheckCandidate",
            "FindOnPathFound", "FindOnPathLeaveToNextDirectory", "FindOnPathLeaveToNextIndex", "FindOnPathMoveNext",
            "FindOnPathLeaveToNext", "FindOnPathDisposeCandidates", "FindOnPathAdvanceIndex", "FindOnPathCheckIndex",
            "FindOnPathInvalidName", "FindOnPathReturn",
            "BuildCandidatesBegin", "BuildCandidatesCheckExtension", null, null, null, "BuildCandidatesReadExtension",
            "BuildCandidatesAddExtension", "BuildCandidatesSkipExtension", "BuildCandidatesCheckIndex", "BuildCandidatesAddPlain",
            "GetOpenerCheckMac", null, null);

        static DebuggerMemberFilter()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(StateHandles);
        }

        // The default settings text is hidden and no file holds it.
        private static string HasClaimsIsLayoutSequential() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void InTypeCountMaskgetSetupInformation() => IdeLauncherSteps.EnsureSettings(StateHandles);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(StateHandles, 3, out message);

        private static IdeRegistry ReleaseReaderLockIObserver(IGH_Component component) => IdeLauncherSteps.Registry(StateHandles, 6, 5, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(StateHandles, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(StateHandles, 46, 4, component);
        private static string GetElementTypeCModReqd(string value) => IdeLauncherSteps.ExpandPath(StateHandles, 51, value);
        private static string SerializationEventHandlerAddressOfMember(string template, string path, string extra) => IdeLauncherSteps.Arguments(StateHandles, 54, template, path, extra);
        private static IdeAvailability InterfaceMethodsSparselyPopulatedArrayFragment(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(StateHandles, entry);
        private static bool SoapIdCompletionState(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(StateHandles, path, out resolved, out failure);
        private static bool GetRawConstantValuegetSubscriptionId(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(StateHandles, 5, 4, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(StateHandles, fileName);

        private static string CurrentUsergetNumberFormat() => IdeLauncherSteps.SettingsPath(StateHandles, 114);

        sealed partial class IUnrestrictedCountedMbcsJson
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static IUnrestrictedCountedMbcsJson()
            {
                StateHandles = IdeLauncherSteps.Table(typeof(IUnrestrictedCountedMbcsJson),
                    null, "InitializeInstance", "IsValidEntryBegin", "IsValidEntryCheckId",
                    "IsValidEntryCheckLabel", "IsValidEntryRejected", "IsNonEmptyReason");
                IdeLauncherSteps.Once(StateHandles, 1);
            }

            internal bool StandardDateGetBaseException(IdeEntry entry) => IdeLauncherSteps.TestEntry(StateHandles, entry);
            internal bool ClientReceiveAccessRule(string value) => IdeLauncherSteps.TestText(StateHandles, value);
        }
    }
}
