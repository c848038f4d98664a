using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class setShadowCopyDirectoriesgetHasCurrent
    {
        // No file of this copy declares its state tables.
        private static nint[] stateTable;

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
        private static void InitializeStateTable() => stateTable = IdeLauncherSteps.Table(typeof(setShadowCopyDirectoriesgetHasCurrent),
            "InitializeStatics",
            "EnsureConfigStart", "EnsureConfigCreateDirectory", "EnsureConfigCheckFile", "EnsureConfigReturn", "EnsureConfigWriteDefault",
            "LoadConfigStart", "LoadConfigRead", "LoadConfigCatch", "LoadConfigReturn",
            "IdesCheckCache", "IdesReturnCached", "IdesPrepareLock", "IdesEnterLock",
            "IdesUseCachedInLock", null, "IdesJumpToMoveNext", "IdesAddAvailability", "IdesMoveNext",
            "IdesLeaveLock", "IdesDisposeEntries", "IdesStoreResult", "IdesCheckLockTaken",
            "IdesExitLock", "IdesLeaveToFinally", "IdesReturnResult",
            "LaunchStart", "LaunchCheckComponentWhenEmpty", null, "LaunchLookupRequested", "LaunchCheckRequestedAvailable",
            "LaunchResolveId", "LaunchLookupResolved", "LaunchCheckAvailabilityFound", "LaunchCheckResolvedAvailable", "LaunchCheckComponentWhenMissing", null,
            "LaunchReturnNull", "LaunchReadAvailability", "LaunchBuildStartInfo", "LaunchBuildStartInfoWithArgs", "LaunchStartProcess",
            "LaunchCatch", null, "LaunchLeaveWithoutProcess", "LaunchReturnProcess",
            "OpenConfigStart", "OpenConfigCatch", null, "OpenConfigLeave", "OpenConfigReturn",
            "NormalizeExeCheckEmpty", "NormalizeExeReturn", "NormalizeExeExpand",
            "BuildArgumentsCheckTemplate", null, null,
            "CheckIdeCheckNull", "CheckIdeReadMissingExe", "CheckIdeReadExe", "CheckIdeResolvePrimaryOnly",
            "CheckIdeResolvePrimary", "CheckIdeAvailableViaPrimary", "CheckIdeStart", "CheckIdeAvailableViaFallback", "CheckIdeAddFallbackReason",
            "CheckIdeAddPrimaryReason", "CheckIdeCheckFallback", "CheckIdeCompareExes",
            "CheckIdeResolveFallback", "CheckIdeCheckReasons", "CheckIdeUnavailable", null,
            "ResolveExecutableStart", null, "ResolveExecutableCheckVariables", null, "ResolveExecutableCheckRooted", "ResolveExecutableCheckFile", null, null,
            "ResolveExecutableSearchPath", null, null,
            "FindOnPathStart", "FindOnPathReturnFalse", "FindOnPathCheckNameChars", "FindOnPathReturnFalseForInvalidName", null, "FindOnPathReadEntry",
            "FindOnPathBeginNames", "FindOnPathJumpToMoveNext", "FindOnPathReadName", "FindOnPathCheckCandidate",
            "FindOnPathSetFound", "FindOnPathLeaveToMoveNext", "FindOnPathLeaveOnMiss", "FindOnPathMoveNextName",
            "FindOnPathLeaveToNextDirectory", "FindOnPathDisposeNames", "FindOnPathNextEntry", "FindOnPathCheckIndex",
            "FindOnPathReturnFalseForEmptyName", "FindOnPathReturnFound",
            "CandidatesStart", "CandidatesCheckExtension", null, null, null, "CandidatesReadExtension",
            "CandidatesAddWithExtension", "CandidatesNextExtension", "CandidatesCheckIndex", "CandidatesAddName",
            "ConfigDirectoryCheckMac", null, null);

        static setShadowCopyDirectoriesgetHasCurrent()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(stateTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string IStreamablePOLICYCREATEPRIVILEGE() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void NumberTokengetMacCodePage() => IdeLauncherSteps.EnsureSettings(stateTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(stateTable, 4, out message);

        private static IdeRegistry setParametersgetReflectionOnly(IGH_Component component) => IdeLauncherSteps.Registry(stateTable, 4, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(stateTable, 6, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(stateTable, 46, 6, component);
        private static string EnumerableTypeInfoNOTIFTYPECONVERTED(string value) => IdeLauncherSteps.ExpandPath(stateTable, 51, value);
        private static string PtrToStringAnsigetIsAttached(string template, string path, string extra) => IdeLauncherSteps.Arguments(stateTable, 54, template, path, extra);
        private static IdeAvailability StageComponentFileCreateFlags(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(stateTable, entry);
        private static bool UCOMIExpandoDYM(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(stateTable, path, out resolved, out failure);
        private static bool SystemThreadingTasksTaskDebugViewsetContext(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(stateTable, 5, 3, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(stateTable, fileName);

        private static string GetOneYearLocalFromUtcIsObjectOutOfAppDomain() => IdeLauncherSteps.SettingsPath(stateTable, 114);

        sealed partial class IsValueTypeLocalPush
        {
            private static nint[] stateTable;

            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static IsValueTypeLocalPush()
            {
                stateTable = IdeLauncherSteps.Table(typeof(IsValueTypeLocalPush),
                    null, "InitializeInstance", "IsValidIdeCheckNull", "IsValidIdeCheckId",
                    "IsValidIdeCheckLabel", "IsValidIdeReturnFalse", "IsNotBlank");
                IdeLauncherSteps.Once(stateTable, 1);
            }

            internal bool EtwSelfDescribingEventFormatQueueEnumerator(IdeEntry entry) => IdeLauncherSteps.TestEntry(stateTable, entry);
            internal bool NativeOrStaticEventRegistrationImplUIntArrayTypeInfo(string value) => IdeLauncherSteps.TestText(stateTable, value);
        }
    }
}
