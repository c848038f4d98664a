using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using GhostWriter.Ide;
using GhostWriter.Packages;
using GhostWriter.Settings.Models;

namespace GhostWriter.Properties.IdeLaunching
{
    // The parts of the launcher that no file held: the state tables, the launch loop (its other loops
    // are shared with its copies in GhostWriter.Packages.IdeLauncherSteps), the steps whose text was
    // hidden, and the entry points the base component calls.
    internal partial class IdeLauncher
    {
        /// <summary>The launcher the base component uses.</summary>
        public static readonly IdeLauncher Default = new IdeLauncher();

        // State numbers as the steps give them. 0, 10 and 11 are not reached by any step.
        private static readonly string[] StateSteps =
        {
            null, "GetConfigLocation", "CreateConfigDirectory", "CheckConfigFileExists", "FinishEnsureConfig", "WriteDefaultConfig",
            "BeginLoadConfig", "ReadConfig", "HandleLoadError", "ReturnConfig",
            "BeginSelectEntry", null, "ReturnNoEntries", "MaterializeEntries", "ReturnNoSelection", "FindEntryById", "ReturnEntryFound", "SelectPreferredOrFirst",
            "BeginLaunch", "CheckComponentForConfigError", "ReportConfigError", "CheckEntriesPresent", "CheckComponentForNoEntries", "ReportNoEntries",
            "FindRequestedEntry", "FindDefaultEntry", "CheckEntriesAvailable", "TakeFirstEntry", "CheckComponentForResolve", "ReportEntryTaken",
            "CheckEntryResolved", "ResolveFallbackOnly", "ResolveEntryExecutables", "SwitchToFallbackExecutable", "CheckPathHasVariables",
            "CheckPathRooted", "CheckExecutableExists", "UseFallbackExecutable", "CheckExecutablePresent", "CheckComponentForMissingExe",
            "ReportMissingExecutable", "ReturnNoProcess", "CheckEntrySelected", "BuildStartInfoWithoutArgs", "BuildStartInfo", "StartProcess",
            "CatchLaunchError", "ReportLaunchError", "ClearProcess", "ReturnProcess",
            "OpenConfigFile", "CatchOpenConfigError", "ReportOpenConfigError", "SkipOpenConfig", "FinishOpenConfig",
            "CheckPathPresent", "ReturnUnchanged", "ExpandVariables",
            "CheckArgumentTemplate", "BuildDefaultArguments", "FillArgumentTemplate",
            "CheckMacPlatform", "GetMacConfigPath", "GetAppDataConfigPath"
        };

        private static void InitializeStateTable() => stateTable = IdeLauncherSteps.Table(typeof(IdeLauncher), StateSteps);

        private static void InitializeIdMatcherTable() => IdMatcher.Initialize();

        private static void InitializeRequestedIdMatcherTable() => RequestedIdMatcher.Initialize();

        /// <summary>Opens the script in the editor with the given id (or the default or first one).</summary>
        public unsafe Process Launch(IGH_Component component, string ideId, string filePath)
        {
            int state = 18, exit, target = 0;
            Exception exception = null, error = null;
            RequestedIdMatcher requested = null;
            string workingDirectory = null, configError = null, fallbackExe = null, exe = null, arguments = null;
            IdeConfig config = null;
            DefaultInterpolatedStringHandler message = default;
            object messageArg = null;
            IdeEntry entry = null;
            ProcessStartInfo startInfo = null;
            Process process = null;
            while (true)
            {
                exit = -1;
                Process result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref RequestedIdMatcher, ref string, ref string, ref IdeConfig, ref DefaultInterpolatedStringHandler, ref object, ref IdeEntry, ref string, ref string, ref string, ref ProcessStartInfo, ref Process, ref Exception, string, string, IGH_Component, Process>)stateTable[state])(
                        ref state, ref exit, ref target, exception, ref requested, ref workingDirectory, ref configError, ref config, ref message, ref messageArg, ref entry, ref fallbackExe, ref exe, ref arguments, ref startInfo, ref process, ref error, ideId, filePath, component);
                }
                catch (Exception caught) when (state == 45)
                {
                    exception = caught;
                    state = 46;
                    continue;
                }
                if (exit == 0) return result;
                if (exit == 4) state = target;
            }
        }

        /// <summary>Opens the editors' configuration file through the shell.</summary>
        public void ShowOptions(IGH_Component component) => IdeLauncherSteps.OpenSettings(stateTable, 50, 4, component);

        /// <summary>
        /// The configured editors, each marked available when its executable or its fallback is
        /// found: a rooted path on disk, a bare name on PATH.
        /// </summary>
        public IdeRegistry GetLocator(IGH_Component component)
        {
            IdeConfig config = LoadConfig(out string configError);
            if (!string.IsNullOrWhiteSpace(configError)) component?.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, configError);
            return new IdeRegistry(config.Ides.Select(entry =>
            {
                string found = FindExecutable(ResolveExecutable(entry.Exe)) ?? FindExecutable(ResolveExecutable(entry.FallbackExe));
                return new IdeAvailability { Entry = entry, IsAvailable = found != null, ResolvedExecutable = found };
            }).ToList());
        }

        private static string FindExecutable(string exe)
        {
            if (string.IsNullOrWhiteSpace(exe) || exe.Contains('%')) return null;
            if (Path.IsPathRooted(exe)) return File.Exists(exe) ? exe : null;
            return (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Where(folder => folder.Length > 0)
                .Select(folder => Path.Combine(folder.Trim('"'), exe)).FirstOrDefault(File.Exists);
        }

        private static void EnsureConfigFile() => IdeLauncherSteps.EnsureSettings(stateTable);

        /// <summary>Reads the configuration; a failure gives an empty one and its message.</summary>
        private static IdeConfig LoadConfig(out string errorMessage) => IdeLauncherSteps.LoadSettings(stateTable, 4, out errorMessage);

        private static string ResolveExecutable(string path) => IdeLauncherSteps.ExpandPath(stateTable, 55, path);

        private static string BuildArguments(string template, string directory, string filePath) => IdeLauncherSteps.Arguments(stateTable, 58, template, directory, filePath);

        private static string GetConfigPath() => IdeLauncherSteps.SettingsPath(stateTable, 61);

        // The default file's text is hidden; an empty list of editors is written in its place.
        private static string GetDefaultConfigJson() =>
            System.Text.Json.JsonSerializer.Serialize(new IdeConfig(), new System.Text.Json.JsonSerializerOptions { WriteIndented = true });

        // Steps whose message text was hidden: each reports only the data it has.
        private static Process ReportConfigError(ref int state, ref int exit, ref int target, Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref IdeConfig config, ref DefaultInterpolatedStringHandler message, ref object messageArg, ref IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string ideId, string filePath, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, configError);
            state = 21;
            return null;
        }

        private static Process ReportNoEntries(ref int state, ref int exit, ref int target, Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref IdeConfig config, ref DefaultInterpolatedStringHandler message, ref object messageArg, ref IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string ideId, string filePath, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, GetConfigPath());
            state = 24;
            return null;
        }

        private static Process ReportEntryTaken(ref int state, ref int exit, ref int target, Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref IdeConfig config, ref DefaultInterpolatedStringHandler message, ref object messageArg, ref IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string ideId, string filePath, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, entry?.Label);
            state = 30;
            return null;
        }

        private static Process ReportMissingExecutable(ref int state, ref int exit, ref int target, Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref IdeConfig config, ref DefaultInterpolatedStringHandler message, ref object messageArg, ref IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string ideId, string filePath, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, entry?.Label ?? ideId);
            state = 41;
            return null;
        }

        private static Process ReportLaunchError(ref int state, ref int exit, ref int target, Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref IdeConfig config, ref DefaultInterpolatedStringHandler message, ref object messageArg, ref IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception error, string ideId, string filePath, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            state = 48;
            return null;
        }

        private static void ReportOpenConfigError(ref int state, ref int exit, ref int target, Exception exception, ref Exception error, ref object messageArg, IGH_Component component)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            state = 53;
        }

        // Without a template the editor gets the folder and then the file, each quoted.
        private static string BuildDefaultArguments(ref int state, ref int exit, ref int target, ref DefaultInterpolatedStringHandler message, ref object messageArg, string template, string directory, string filePath)
        {
            exit = 0;
            return $"\"{directory}\" \"{filePath}\"";
        }

        // The template's placeholder names are hidden; {0} stands for the folder and {1} for the file.
        private static string FillArgumentTemplate(ref int state, ref int exit, ref int target, ref DefaultInterpolatedStringHandler message, ref object messageArg, string template, string directory, string filePath)
        {
            exit = 0;
            return string.Format(template, directory, filePath);
        }

        // The settings folder's name is hidden; the product's new name stands in its place.
        private static string GetMacConfigPath(ref int state, ref int exit, ref int target, ref object value)
        {
            exit = 0;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library", "Application Support", "Security", "ides.json");
        }

        private static string GetAppDataConfigPath(ref int state, ref int exit, ref int target, ref object value)
        {
            exit = 0;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Security", "ides.json");
        }

        private sealed partial class IdeFilters
        {
            static IdeFilters()
            {
                filterStateTable = IdeLauncherSteps.Table(typeof(IdeFilters), null, "CreateInstance", "CheckEntryNotNull", "CheckEntryId", "HasLabel", "RejectEntry");
                Run(1, null);
            }

            private static bool Run(int state, GhostWriter.Ide.IdeEntry entry) => IdeLauncherSteps.Filter(filterStateTable, state, entry);

            /// <summary>Kept entries are non-null and have an Id and a Label.</summary>
            public bool IsValidEntry(GhostWriter.Ide.IdeEntry entry) => Run(2, entry);

            /// <summary>The entry whose Id is the default editor's name.</summary>
            public bool IsDefaultEntry(GhostWriter.Ide.IdeEntry entry) => string.Equals(entry.Id, DefaultIdeName, StringComparison.OrdinalIgnoreCase);

            public bool IsPreferredEntry(GhostWriter.Ide.IdeEntry entry) => IsDefaultEntry(entry);
        }

        private sealed partial class IdMatcher
        {
            internal static void Initialize() => idMatcherStateTable = IdeLauncherSteps.Table(typeof(IdMatcher), null, "MatchesId");

            public bool Matches(GhostWriter.Ide.IdeEntry entry) => IdeLauncherSteps.Match(idMatcherStateTable, entry, this);
        }

        private sealed partial class RequestedIdMatcher
        {
            internal static void Initialize() => requestedStateTable = IdeLauncherSteps.Table(typeof(RequestedIdMatcher), null, "MatchesId");

            public bool Matches(GhostWriter.Ide.IdeEntry entry) => IdeLauncherSteps.Match(requestedStateTable, entry, this);
        }
    }
}
