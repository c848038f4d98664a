using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.ExponentWindowsPrincipal
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class GetIDispatchForObjectgetCurrentSize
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
        private static void InitializeStateTable() => dispatchTable = IdeLauncherSteps.Table(typeof(GetIDispatchForObjectgetCurrentSize),
            "InitializeStatics",
            "EnsureConfig_Begin", "EnsureConfig_CreateDirectory", "EnsureConfig_CheckFile", "EnsureConfig_End", "EnsureConfig_WriteDefault",
            "LoadSettings_Begin", "LoadSettings_Try", "LoadSettings_Catch", "LoadSettings_Return",
            "Registry_CheckCache", "Registry_ReturnCache", "Registry_PrepareLock", "Registry_EnterLock",
            "Registry_UseCache", null, "Registry_ToLoop", "Registry_AddEntry", "Registry_FirstEntry",
            "Registry_LeaveLoop", "Registry_DisposeEntries", "Registry_StoreCache", "Registry_CheckLockTaken",
            "Registry_ExitLock", "Registry_EndFinally", "Registry_Return",
            "Launch_Begin", "Launch_CheckComponentForEmpty", null, "Launch_TryRequested", "Launch_CheckRequested",
            "Launch_ReadDefault", "Launch_TryDefault", "Launch_CheckResult", "Launch_CheckAvailable", "Launch_CheckComponentForUnavailable", null,
            "Launch_ReturnNull", "Launch_ReadResult", "Launch_PrepareWithoutEntry", "Launch_PrepareWithEntry", "Launch_StartProcess",
            "Launch_Catch", null, "Launch_ClearProcess", "Launch_ReturnProcess",
            "OpenConfig_Try", "OpenConfig_Catch", null, "OpenConfig_LeaveTry", "OpenConfig_End",
            "Expand_CheckEmpty", "Expand_ReturnInput", "Expand_ReturnExpanded",
            "BuildArguments_CheckTemplate", null, null,
            "ResolveEntry_CheckEntry", "ResolveEntry_NoPrimary", "ResolveEntry_ReadPrimary", "ResolveEntry_NoFallback",
            "ResolveEntry_ReadFallback", "ResolveEntry_PrimaryFound", "ResolveEntry_PrimaryMissing", "ResolveEntry_FallbackFound", "ResolveEntry_NoteFallbackReason",
            "ResolveEntry_NotePrimaryReason", "ResolveEntry_CheckFallback", "ResolveEntry_CompareFallback",
            "ResolveEntry_TryFallback", "ResolveEntry_CheckReasons", "ResolveEntry_Unavailable", null,
            "ResolvePath_Begin", null, "ResolvePath_CheckVariables", null, "ResolvePath_CheckRooted", "ResolvePath_CheckFileExists", null, null,
            "ResolvePath_SearchPath", null, null,
            "FindOnPath_Begin", "FindOnPath_ReturnFalse", "FindOnPath_CheckName", "FindOnPath_ReturnNotFound", null, "FindOnPath_ReadDirectory",
            "FindOnPath_StartCandidates", "FindOnPath_ToNextDirectory", "FindOnPath_ReadCandidate", "FindOnPath_CheckCandidate",
            "FindOnPath_Found", "FindOnPath_LeaveCandidates", "FindOnPath_LeaveCandidatesEarly", "FindOnPath_NextCandidate",
            "FindOnPath_SkipDirectory", "FindOnPath_DisposeCandidates", "FindOnPath_NextDirectory", "FindOnPath_TestIndex",
            "FindOnPath_ReturnInvalid", "FindOnPath_ReturnFound",
            "CandidateNames_Begin", "CandidateNames_CheckExtension", null, null, null, "CandidateNames_ReadExtension",
            "CandidateNames_AddWithExtension", "CandidateNames_SkipExtension", "CandidateNames_TestIndex", "CandidateNames_AddPlainAndReturn",
            "ConfigPath_CheckMac", null, null);

        static GetIDispatchForObjectgetCurrentSize()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(dispatchTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string ISymbolWriterKeyDerivationFunction() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void CreateCopyGetGenericParamProps() => IdeLauncherSteps.EnsureSettings(dispatchTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(dispatchTable, 1, out message);

        private static IdeRegistry AddResourceDataUppercaseLetter(IGH_Component component) => IdeLauncherSteps.Registry(dispatchTable, 5, 4, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(dispatchTable, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(dispatchTable, 46, 5, component);
        private static string RemoveSpecificBigMul(string value) => IdeLauncherSteps.ExpandPath(dispatchTable, 51, value);
        private static string getCurrentlyExecutingTaskCountEndContractBlock(string template, string path, string extra) => IdeLauncherSteps.Arguments(dispatchTable, 54, template, path, extra);
        private static IdeAvailability CloseNamespaceDisallowApplicationBaseProbing(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(dispatchTable, entry);
        private static bool SecurityDocumentElementsetCapacity(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(dispatchTable, path, out resolved, out failure);
        private static bool GetgetNativeDigits(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(dispatchTable, 5, 3, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(dispatchTable, fileName);

        private static string InputEncodingVARFLAGFRESTRICTED() => IdeLauncherSteps.SettingsPath(dispatchTable, 114);

        sealed partial class Filters
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static Filters()
            {
                dispatchTable = IdeLauncherSteps.Table(typeof(Filters),
                    null, "InitializeInstance", "IdeFilter_CheckNull", "IdeFilter_CheckId",
                    "IdeFilter_CheckLabel", "IdeFilter_Reject", "NonEmptyFilter_Test");
                IdeLauncherSteps.Once(dispatchTable, 1);
            }

            internal bool CCMPWPASCALPseudoCustomAttribute(IdeEntry entry) => IdeLauncherSteps.TestEntry(dispatchTable, entry);
            internal bool ReleaseFuncDescAttributeUsageAttribute(string value) => IdeLauncherSteps.TestText(dispatchTable, value);
        }
    }
}
