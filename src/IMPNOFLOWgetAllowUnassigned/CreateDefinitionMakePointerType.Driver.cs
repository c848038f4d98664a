using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.src.IMPNOFLOWgetAllowUnassigned
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class CreateDefinitionMakePointerType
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
        // In this copy no file holds the step at 71 either.
        private static void InitializeStateTable() => dispatchTable = IdeLauncherSteps.Table(typeof(CreateDefinitionMakePointerType),
            "InitializeStatics",
            "EnsureConfigBegin", "EnsureConfigCreateDirectory", "EnsureConfigCheckFile", "EnsureConfigEnd", "EnsureConfigWriteDefault",
            "LoadSettingsBegin", "LoadSettingsRead", "LoadSettingsCatch", "LoadSettingsReturn",
            "GetCatalogCheckCache", "GetCatalogReturnCached", "GetCatalogBegin", "GetCatalogLock",
            "GetCatalogUseCached", null, "GetCatalogEnumerate", "GetCatalogAddEntry", "GetCatalogMoveNext",
            "GetCatalogLeaveLoop", "GetCatalogDispose", "GetCatalogStore", "GetCatalogCheckLock",
            "GetCatalogUnlock", "GetCatalogFinallyEnd", "GetCatalogReturn",
            "LaunchBegin", "LaunchCheckComponentForEmpty", null, "LaunchFindRequested", "LaunchCheckRequestedAvailable",
            "LaunchPickDefault", "LaunchFindDefault", "LaunchCheckFound", "LaunchCheckAvailable", "LaunchCheckComponentForMissing", null,
            "LaunchReturnNull", "LaunchReadResolved", "LaunchPrepareDefaultArguments", "LaunchPrepareArguments", "LaunchStart",
            "LaunchCatch", null, "LaunchLeaveWithoutProcess", "LaunchReturn",
            "OpenConfigFileStart", "OpenConfigFileCatch", null, "OpenConfigFileLeave", "OpenConfigFileEnd",
            "ExpandBegin", "ExpandReturnEmpty", "ExpandReturn",
            "FormatMessageBegin", null, null,
            "ResolveEntryCheckEntry", "ResolveEntryExpandNoExecutable", "ResolveEntryExpandExecutable", "ResolveEntryExpandNoFallback",
            "ResolveEntryExpandFallback", "ResolveEntryPrimaryFound", "ResolveEntryBegin", "ResolveEntryFallbackFound", "ResolveEntryAddFallbackReason",
            "ResolveEntryAddReason", "ResolveEntryCheckFallback", "ResolveEntryCompareFallback",
            "ResolveEntryResolveFallback", "ResolveEntryCheckReasons", null, null,
            "ResolveExecutableBegin", null, "ResolveExecutableCheckVariables", null, "ResolveExecutableCheckRooted", "ResolveExecutableCheckExists", null, null,
            "ResolveExecutableSearchPath", null, null,
            "FindInPathBegin", "FindInPathFailEmpty", "FindInPathCheckName", "FindInPathFailInvalid", null, "FindInPathReadDirectory",
            "FindInPathTrimDirectory", "FindInPathGoToFinally", "FindInPathTakeCandidate", "FindInPathCombine",
            "FindInPathMatch", "FindInPathLeaveInner", "FindInPathLeaveNext", "FindInPathMoveNext",
            "FindInPathLeaveAfterMatch", "FindInPathDispose", "FindInPathNextDirectory", "FindInPathCheckIndex",
            "FindInPathFailNoPath", "FindInPathReturn",
            "CandidateNamesBegin", "CandidateNamesCheckExtension", null, null, null, "CandidateNamesReadExtension",
            "CandidateNamesAddWithExtension", "CandidateNamesSkipExtension", "CandidateNamesCheckIndex", "CandidateNamesAddPlain",
            "PlatformFolderBegin", null, null);

        static CreateDefinitionMakePointerType()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(dispatchTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string IdnMappingGetFrames() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void getExceptionObjectTargetedPatchBand() => IdeLauncherSteps.EnsureSettings(dispatchTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(dispatchTable, 1, out message);

        private static IdeRegistry SelectMethodNoAsyncCurrentCulture(IGH_Component component) => IdeLauncherSteps.Registry(dispatchTable, 5, 2, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(dispatchTable, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(dispatchTable, 46, 4, component);
        private static string ModuleResolveEventHandlerExecuteMessage(string value) => IdeLauncherSteps.ExpandPath(dispatchTable, 51, value);
        private static string MissingManifestResourceExceptionsetPositiveInfinitySymbol(string template, string path, string extra) => IdeLauncherSteps.Arguments(dispatchTable, 54, template, path, extra);
        private static IdeAvailability SHACryptoServiceProviderAccountControllersSid(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(dispatchTable, entry);
        private static bool HostDetermineApplicationTrustLdnull(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(dispatchTable, path, out resolved, out failure);
        private static bool setActivationArgumentsgetExceptionHandlingClauses(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(dispatchTable, 4, 2, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(dispatchTable, fileName);

        private static string CreatorGroupSidKOREANLUNISOLAR() => IdeLauncherSteps.SettingsPath(dispatchTable, 114);

        sealed partial class getNowStoreLocation
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static getNowStoreLocation()
            {
                dispatchTable = IdeLauncherSteps.Table(typeof(getNowStoreLocation),
                    null, "Initialize", "IsUsableEntryBegin", "IsUsableEntryCheckId",
                    "HasLabel", "RejectEntry", "HasText");
                IdeLauncherSteps.Once(dispatchTable, 1);
            }

            internal bool AddXmlElementGetInteropTypeFromXmlType(IdeEntry entry) => IdeLauncherSteps.TestEntry(dispatchTable, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(dispatchTable, value);
        }
    }
}
