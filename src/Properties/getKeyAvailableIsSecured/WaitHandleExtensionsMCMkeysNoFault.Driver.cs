using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace GhostWriter.Properties.getKeyAvailableIsSecured
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class WaitHandleExtensionsMCMkeysNoFault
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
        private static void InitializeStateTable() => StateTable = IdeLauncherSteps.Table(typeof(WaitHandleExtensionsMCMkeysNoFault),
            "InitializeStatics",
            "GetRegistryPaths", "EnsureRegistryDirectory", "CheckRegistryFileExists", "FinishEnsureFile", "WriteDefaultRegistry",
            "BeginLoadRegistry", "ReadRegistryFile", "HandleLoadFailure", "ReturnRegistryFile",
            "CheckRegistryCached", "ReturnCachedRegistry", "PrepareRegistryLock", "AcquireRegistryLock",
            "ReadCachedRegistry", null, "JumpToEnumerate", "AddResolvedEntry", "MoveNextEntry",
            "JumpToRegistryReturn", "DisposeEntryEnumerator", "CacheRegistry", "CheckLockTaken",
            "ReleaseRegistryLock", "LeaveRegistryBuild", "ReturnRegistry",
            "LoadSolutionForScript", "CheckComponentForLaunch", null, "FindEntryForMessage", "CheckEntryAvailable",
            "LookupIdeKey", "FindEntryForKey", "CheckEntryFound", "CheckResolvedEntry", "CheckComponentForReport", null,
            "ReturnNoProcess", "ReadResolvedEntry", "PrepareDefaultLaunch", "PrepareEntryLaunch", "StartProcess",
            "StoreLaunchFailure", null, "ClearProcess", "ReturnProcess",
            "OpenRegistryFile", "StoreOpenFailure", null, "LeaveOpenRegistry", "FinishOpenRegistry",
            "CheckSeed", "ReturnInput", "ExpandVariables",
            "CheckName", null, null,
            "CheckEntry", "ResolveDefaultExecutable", "ResolvePrimaryExecutable", "ProbeDefaultExecutable",
            "ResolveFallbackExecutable", "CreatePrimaryAvailable", "BeginProbeEntry", "CreateFallbackAvailable", "AddFallbackNote",
            "AddPrimaryNote", "CheckFallbackPath", "CheckSamePaths",
            "ProbeFallbackExecutable", "CheckNotes", "CreateUnavailable", null,
            "BeginSplitSelector", null, "CheckEnvironmentVariables", null, "CheckRootedPath", "CheckFileExists", null, null,
            "CheckSelector", null, null,
            "BeginFindExecutable", "ReturnNotFound", "CheckFileNameChars", "ReturnNoMatch", null, "ReadAliasPart",
            "StartAliasScan", "JumpToAliasLoop", "ReadAliasCandidate", "CombineCandidate",
            "AcceptMatch", "LeaveAliasLoop", "ExitAliasLoop", "MoveNextAlias",
            "JumpToAcceptMatch", "DisposeAliasEnumerator", "SkipAliasPart", "CheckAliasIndex",
            "ReturnFalse", "ReturnSuccess",
            "BeginAliasList", "CheckExtension", null, null, null, "ReadPart",
            "AddPrefixedAlias", "SkipPart", "CheckPartIndex", "AddKindAndReturn",
            "CheckMacPlatform", null, null);

        static WaitHandleExtensionsMCMkeysNoFault()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(StateTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string RemoveAtGetPropertyProps() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void InternalSerializerTypeESerializedArg() => IdeLauncherSteps.EnsureSettings(StateTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(StateTable, 5, out message);

        private static IdeRegistry DSObjectAllStrongNameSignatureGenerationEx(IGH_Component component) => IdeLauncherSteps.Registry(StateTable, 4, 3, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(StateTable, 4, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(StateTable, 46, 4, component);
        private static string CurrentDirectoryU(string value) => IdeLauncherSteps.ExpandPath(StateTable, 51, value);
        private static string setAppDomainInitializerArgumentsOSPlatform(string template, string path, string extra) => IdeLauncherSteps.ArgumentsWithoutBuilder(StateTable, 54, template, path, extra);
        private static IdeAvailability getFormatProviderRuntimeEventInfo(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(StateTable, entry);
        private static bool simpleBodyHMACRIPEMD(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(StateTable, path, out resolved, out failure);
        private static bool EndOfStreamTaskFactory(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(StateTable, 4, 2, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(StateTable, fileName);

        private static string EvidenceLockHoldergetTypeInitializer() => IdeLauncherSteps.SettingsPath(StateTable, 114);

        sealed partial class EntryFilters
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static EntryFilters()
            {
                FilterStateTable = IdeLauncherSteps.Table(typeof(EntryFilters),
                    null, "CreateInstance", "CheckEntryNotNull", "CheckId",
                    "HasLabel", "Reject", "HasText");
                IdeLauncherSteps.Once(FilterStateTable, 1);
            }

            internal bool AddDeclarativeSecurityPrinterShortcuts(IdeEntry entry) => IdeLauncherSteps.TestEntry(FilterStateTable, entry);
            internal bool ResponseXmlNamespacegetId(string value) => IdeLauncherSteps.TestText(FilterStateTable, value);
        }
    }
}
