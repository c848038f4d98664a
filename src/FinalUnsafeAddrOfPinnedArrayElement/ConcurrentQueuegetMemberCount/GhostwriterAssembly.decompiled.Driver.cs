using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class IsUdtReturnReleaseMutex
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
        private static void InitializeStateTable() => StateTable = IdeLauncherSteps.Table(typeof(IsUdtReturnReleaseMutex),
            "InitializeStatics",
            "EnsureConfig_CheckDirectory", "EnsureConfig_CreateDirectory", "EnsureConfig_CheckFile", "EnsureConfig_Done", "EnsureConfig_WriteDefault",
            "LoadConfig_Begin", "LoadConfig_Read", "LoadConfig_HandleError", "LoadConfig_Return",
            "GetIdeSet_CheckCache", "GetIdeSet_ReturnCached", "GetIdeSet_Lock", "GetIdeSet_Enter",
            "GetIdeSet_UseCache", null, "GetIdeSet_Loop", "GetIdeSet_ResolveEntry", "GetIdeSet_MoveNext",
            "GetIdeSet_LeaveLoop", "GetIdeSet_DisposeEnumerator", "GetIdeSet_StoreCache", "GetIdeSet_CheckLockTaken",
            "GetIdeSet_Exit", "GetIdeSet_Finally", "GetIdeSet_Return",
            "Launch_Begin", "Launch_CheckComponentNoIdes", null, "Launch_FindRequested", "Launch_CheckAvailable",
            "Launch_SelectId", "Launch_FindSelected", "Launch_CheckResolved", "Launch_CheckAvailableAgain", "Launch_CheckComponent", null,
            "Launch_ReturnNull", "Launch_ReadResolved", "Launch_PrepareWithoutArgs", "Launch_PrepareWithArgs", "Launch_Start",
            "Launch_HandleError", null, "Launch_ClearProcess", "Launch_ReturnProcess",
            "OpenConfig_Start", "OpenConfig_HandleError", null, "OpenConfig_Leave", "OpenConfig_Done",
            "ExpandPath_Check", "ExpandPath_ReturnInput", "ExpandPath_Expand",
            "BuildArguments_Check", null, null,
            "ResolveEntry_Begin", "ResolveEntry_ExpandNoExe", "ResolveEntry_ExpandExe", "ResolveEntry_TryPrimaryNoFallback",
            "ResolveEntry_TryPrimary", "ResolveEntry_PrimaryFound", "ResolveEntry_CheckExe", "ResolveEntry_FallbackFound", "ResolveEntry_FallbackFailed",
            "ResolveEntry_PrimaryFailed", "ResolveEntry_CheckFallback", "ResolveEntry_CompareFallback",
            "ResolveEntry_TryFallback", "ResolveEntry_CheckReasons", "ResolveEntry_Unavailable", null,
            "TryResolve_Begin", null, "TryResolve_CheckVariables", null, "TryResolve_CheckRooted", "TryResolve_CheckExists", null, null,
            "TryResolve_SearchPath", null, null,
            "SearchPath_Begin", "SearchPath_Fail1", "SearchPath_CheckName", "SearchPath_Fail2", null, "SearchPath_ReadDirectory",
            "SearchPath_EnumerateCandidates", "SearchPath_EndCandidates", "SearchPath_NextCandidate", "SearchPath_CheckCandidate",
            "SearchPath_Found", "SearchPath_LeaveCandidates", "SearchPath_BreakCandidates", "SearchPath_MoveNext",
            "SearchPath_LeaveFound", "SearchPath_DisposeEnumerator", "SearchPath_NextDirectory", "SearchPath_CheckIndex",
            "SearchPath_Fail3", "SearchPath_ReturnFound",
            "GetCandidates_Begin", "GetCandidates_CheckExtension", null, null, null, "GetCandidates_ReadExtension",
            "GetCandidates_AddWithExtension", "GetCandidates_SkipExtension", "GetCandidates_CheckIndex", "GetCandidates_AddName",
            "GetPlatformPath_Check", null, null);

        static IsUdtReturnReleaseMutex()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(StateTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string CountryCTS() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void GetServiceSmuggledMethodCallMessage() => IdeLauncherSteps.EnsureSettings(StateTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(StateTable, 3, out message);

        private static IdeRegistry CalendarAlgorithmTypeWaitSleepJoin(IGH_Component component) => IdeLauncherSteps.Registry(StateTable, 4, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(StateTable, 5, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(StateTable, 46, 1, component);
        private static string ResourceManagerManifestResourceAccessDeniedHidden(string value) => IdeLauncherSteps.ExpandPath(StateTable, 51, value);
        private static string BaseMutex(string template, string path, string extra) => IdeLauncherSteps.Arguments(StateTable, 54, template, path, extra);
        private static IdeAvailability CreateDigestISCIIEncoder(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(StateTable, entry);
        private static bool BeginCatchBlockSECURITYIMPERSONATIONLEVEL(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(StateTable, path, out resolved, out failure);
        private static bool setCreationTimeIsSingleByte(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(StateTable, 5, 3, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(StateTable, fileName);

        private static string IIDICMSProfileOptimization() => IdeLauncherSteps.SettingsPath(StateTable, 114);

        sealed partial class Predicates
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static Predicates()
            {
                StateTable = IdeLauncherSteps.Table(typeof(Predicates),
                    null, "InitializeInstance", "EntryFilter_CheckNull", "EntryFilter_CheckId",
                    "EntryFilter_HasLabel", "EntryFilter_Reject", "NonEmptyFilter_Evaluate");
                IdeLauncherSteps.Once(StateTable, 1);
            }

            internal bool setAutoFlushgetIsMethodSpec(IdeEntry entry) => IdeLauncherSteps.TestEntry(StateTable, entry);
            internal bool TripleDESCryptoServiceProviderWriteInt(string value) => IdeLauncherSteps.TestText(StateTable, value);
        }
    }
}
