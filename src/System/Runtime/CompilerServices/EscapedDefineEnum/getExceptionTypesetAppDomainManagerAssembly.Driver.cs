using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;

namespace System.Runtime.CompilerServices.EscapedDefineEnum
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // its type initializers, the closure's predicates, and its entries into the shared loops in
    // IdeLauncherSteps). The copy is called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class getExceptionTypesetAppDomainManagerAssembly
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
        private static void InitializeStateTable() => StepTable = IdeLauncherSteps.Table(typeof(getExceptionTypesetAppDomainManagerAssembly),
            "InitializeStatics",
            "ConfigGetPaths", "ConfigCreateDirectory", "ConfigCheckFile", "ConfigReturn", "ConfigWriteDefault",
            "SettingsStart", "SettingsLoad", "SettingsHandleError", "SettingsReturn",
            "RegistryCheckCache", "RegistryReturnCache", "RegistryPrepareLock", "RegistryEnterLock",
            "RegistryUseCache", null, "RegistryGoToBuild", "RegistryResolveEntry", "RegistryMoveNext",
            "RegistryLeaveTry", "RegistryDisposeEntries", "RegistryStoreCache", "RegistryCheckLockTaken",
            "RegistryExitLock", "RegistryEndFinally", "RegistryReturnResult",
            "LaunchLoadRegistry", "LaunchCheckComponentForEmptyRegistry", null, "LaunchTryGetRequested", "LaunchCheckRequestedAvailable",
            "LaunchResolveFallbackId", "LaunchTryGetFallback", "LaunchCheckResolution", "LaunchCheckFallbackAvailable", "LaunchCheckComponentForMissingEditor", null,
            "LaunchReturnNull", "LaunchReadResolution", "LaunchPrepareWithoutEntry", "LaunchPrepareWithEntry", "LaunchStartProcess",
            "LaunchCaptureError", null, "LaunchClearProcess", "LaunchReturnProcess",
            "OpenConfigStart", "OpenConfigCaptureError", null, "OpenConfigLeaveTry", "OpenConfigReturn",
            "ExpandCheckInput", "ExpandReturnInput", "ExpandEnvironment",
            "FormatCheckTemplate", null, null,
            "ResolveCheckEntry", "ResolveExpandDefault", "ResolveExpandExe", "ResolveLocatePrimaryWithoutFallback",
            "ResolveLocatePrimary", "ResolveReturnPrimary", "ResolveStart", "ResolveReturnFallback", "ResolveRecordFallbackReason",
            "ResolveRecordPrimaryReason", "ResolveCheckFallbackEmpty", "ResolveCompareFallback",
            "ResolveLocateFallback", "ResolveCheckReasons", null, null,
            "LocateStart", null, "LocateCheckVariables", null, "LocateCheckRooted", "LocateCheckFile", null, null,
            "LocateTryExpand", null, null,
            "SearchStart", "SearchReturnFalseEarly", "SearchCheckFileName", "SearchReturnFalse", null, "SearchReadDirectory",
            "SearchBeginExtensions", "SearchGoToEndFinally", "SearchReadExtension", "SearchCheckCandidate",
            "SearchFound", "SearchLeaveExtensions", "SearchLeaveAfterDirectory", "SearchNextExtension",
            "SearchLeaveNotFound", "SearchDisposeExtensions", "SearchNextDirectory", "SearchCheckDirectories",
            "SearchReturnFalseLate", "SearchReturnResult",
            "ExtensionsStart", "ExtensionsCheckGiven", null, null, null, "ExtensionsReadItem",
            "ExtensionsAddItem", "ExtensionsSkipItem", "ExtensionsCheckItems", "ExtensionsAddGiven",
            "PlatformCheckMac", null, null);

        static getExceptionTypesetAppDomainManagerAssembly()
        {
            InitializeStateTable();
            IdeLauncherSteps.Initialize(StepTable);
        }

        // The default settings text is hidden and no file holds it.
        private static string AddNamedPermissionSetTypeToken() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static void TKINDENUMResourceManagerCreatingResourceSet() => IdeLauncherSteps.EnsureSettings(StepTable);

        // Called by state 15, which no file holds.
        private static IdeConfig LoadSettings(out string message) => IdeLauncherSteps.LoadSettings(StepTable, 4, out message);

        private static IdeRegistry IsConsoleEnabledRegistryPermissionAccess(IGH_Component component) => IdeLauncherSteps.Registry(StepTable, 5, 6, component);
        internal static Process Launch(string filePath, IGH_Component component, string requestedId) => IdeLauncherSteps.Launch(StepTable, 3, filePath, component, requestedId);
        internal static void OpenSettings(IGH_Component component) => IdeLauncherSteps.OpenSettings(StepTable, 46, 5, component);
        private static string IsFamilyGetVarCustData(string value) => IdeLauncherSteps.ExpandPath(StepTable, 51, value);
        private static string getHasInfoClone(string template, string path, string extra) => IdeLauncherSteps.Arguments(StepTable, 54, template, path, extra);
        private static IdeAvailability CapsLockGetDoubleArray(IdeEntry entry) => IdeLauncherSteps.ResolveEntry(StepTable, entry);
        private static bool CriticalHandleaddFirstChanceException(string path, out string resolved, out string failure) => IdeLauncherSteps.CheckExecutable(StepTable, path, out resolved, out failure);
        private static bool DigestMethodgetReturnXmlElementName(string fileName, out string foundPath) => IdeLauncherSteps.SearchPath(StepTable, 6, 4, fileName, out foundPath);

        // Called by state 88, which no file holds.
        private static List<string> ExecutableCandidates(string fileName) => IdeLauncherSteps.ExecutableCandidates(StepTable, fileName);

        private static string VARFLAGFREQUESTEDITContractReferenceAssemblyAttribute() => IdeLauncherSteps.SettingsPath(StepTable, 114);

        sealed partial class getCurrentStateCpobj
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static getCurrentStateCpobj()
            {
                StepTable = IdeLauncherSteps.Table(typeof(getCurrentStateCpobj),
                    null, "InitializeInstance", "EntryCheckNull", "EntryCheckId",
                    "EntryHasLabel", "EntryRejected", "IsNotBlank");
                IdeLauncherSteps.Once(StepTable, 1);
            }

            internal bool ClientAsyncReplyTerminatorSinkOemMinus(IdeEntry entry) => IdeLauncherSteps.TestEntry(StepTable, entry);
            internal bool DirectoryNotFoundExceptionCast(string value) => IdeLauncherSteps.TestText(StepTable, value);
        }
    }
}
