/*
 * Opens a file in an external editor chosen from a JSON list of IDE entries, and can also open
 * that JSON configuration through the shell. The work is split into small step methods that share
 * their locals through ref parameters. Each step either writes the number of the following step
 * into state, or sets exit: 0 marks a step that hands back the result, and 4 with a target marks
 * paired steps that rejoin at the same point. A launch loads the config, picks an entry by
 * requested id, by the default predicate or as the first entry, resolves its executable or
 * fallback, builds a shell-executed ProcessStartInfo and starts it. Loading first makes sure the
 * config folder and file exist, parses leniently and keeps only entries that pass the validity
 * predicate, while caught exceptions are stored in error and then split on whether a component was
 * passed.
 */
using Grasshopper.Kernel;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GhostWriter.Properties.IdeLaunching
{
    internal partial class IdeLauncher
    {
        #region fields
        /// <summary>
        /// Assigned once in the static constructor from six characters computed at run time, after
        /// the state table has been initialized.
        /// </summary>
        public static string DefaultIdeName;
        /// <summary>
        /// Filled by InitializeStateTable as the first action of the static constructor, so it is
        /// ready before DefaultIdeName is assigned and before any static step of the class can run.
        /// </summary>
        private static nint[] stateTable;
        #endregion

        #region methods
        /// <summary>
        /// Splits on whether the caller supplied a component: a non-null component gives 0 * 1 + 29
        /// = 29 and a null one gives 30. TakeFirstEntry computes the same pair, so both reach the
        /// same two continuations. The returned default is not a result, because the step's only
        /// output is state.
        /// </summary>
        private static Process CheckComponentForResolve(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (component != null ? 0 : 1) * 1 + 29;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Starts entry selection by building an IdMatcher that holds id, and clears selected so no
        /// earlier value is left behind. A null source gives state 12 and any non-null source gives
        /// 13, which keeps the ToList call in MaterializeEntries away from null.
        /// </summary>
        private static bool BeginSelectEntry(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            matcher = new IdMatcher();
            matcher.id = id;
            selected = null;
            int next = (source == null ? 0 : 1) * 1 + 12;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Decides whether the config file must be written: a missing file gives 1 * 1 + 4 = 5 and
        /// an existing one gives 4. CreateConfigDirectory computes the same pair, so the paths with
        /// and without a newly created folder meet here.
        /// </summary>
        private static void CheckConfigFileExists(ref int state, ref int exit, ref int target, ref string configPath, ref string configDirectory)
        {
            int next = (!File.Exists(configPath) ? 1 : 0) * 1 + 4;
            state = next;
        }

        /// <summary>
        /// Finds the first loaded entry whose Id equals the requested id, ignoring case. No match
        /// gives 25 and a match gives 1 * 5 + 25 = 30, the same state a null component reaches in
        /// CheckComponentForResolve.
        /// </summary>
        private static Process FindRequestedEntry(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            entry = config.Ides.FirstOrDefault(requested.Matches);
            int next = (entry == null ? 0 : 1) * 5 + 25;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Replaces %NAME% references with environment values and leaves unknown names as written.
        /// For example, %LOCALAPPDATA%\x becomes the full local app-data folder followed by \x.
        /// Ends the path sequence with exit 0.
        /// </summary>
        private static string ExpandVariables(ref int state, ref int exit, ref int target, string path)
        {
            string result = Environment.ExpandEnvironmentVariables(path);
            exit = 0;
            return result;
        }

        /// <summary>
        /// Picks the first entry that passes the preferred predicate, or index 0 when none does.
        /// The predicate delegate is bound to IdeFilters.Instance on first use and cached in
        /// PreferredEntryPredicate. The result is true whenever a non-null entry was chosen.
        /// entries[0] needs a non-empty list, and MaterializeEntries branches on exactly that
        /// count.
        /// </summary>
        private static bool SelectPreferredOrFirst(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            selected = entries.FirstOrDefault(IdeFilters.PreferredEntryPredicate ?? (IdeFilters.PreferredEntryPredicate = IdeFilters.Instance.IsPreferredEntry)) ?? entries[0];
            bool result = selected is object;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Sets process to null instead of starting anything. It uses the same exit 4 and target 49
        /// as StartProcess, so both rejoin at one continuation with process either set or null.
        /// </summary>
        private static Process ClearProcess(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            process = null;
            exit = 4;
            target = 49;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Ends selection with false and leaves the selected ref as it is.
        /// </summary>
        private static bool ReturnNoSelection(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Returns path exactly as passed, with no environment expansion, and ends the path
        /// sequence with exit 0.
        /// </summary>
        private static string ReturnUnchanged(ref int state, ref int exit, ref int target, string path)
        {
            string result = path;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Starts the prepared executable. With UseShellExecute set, Process.Start may return null
        /// when no new process is started, so process can be null even on success. Shares exit 4
        /// and target 49 with ClearProcess.
        /// </summary>
        private static Process StartProcess(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            process = Process.Start(startInfo);
            exit = 4;
            target = 49;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether exe is rooted, such as a drive or UNC path: rooted gives 0 * 2 + 36
        /// = 36 and relative gives 38. UseFallbackExecutable also moves to 38, so a relative name
        /// continues the same way as a swapped-in fallback.
        /// </summary>
        private static Process CheckPathRooted(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (Path.IsPathRooted(exe) ? 0 : 1) * 2 + 36;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Same as BuildStartInfo, except BuildArguments gets a null template, so the arguments
        /// depend only on how it treats no template, the working directory and the file path. Both
        /// builders then move to state 45.
        /// </summary>
        private static Process BuildStartInfoWithoutArgs(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            arguments = BuildArguments(null, workingDirectory, filePath);
            // UseShellExecute lets the OS resolve FileName through the shell, so a registered
            // application name can work without a full path.
            startInfo = new ProcessStartInfo { FileName = exe, Arguments = arguments, UseShellExecute = true };
            state = 45;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Ends selection with false, the same result ReturnNoSelection gives, so the bool alone
        /// cannot tell these two outcomes apart.
        /// </summary>
        private static bool ReturnNoEntries(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Starts argument building by testing the template: null, empty or whitespace gives 59,
        /// and anything else gives 60. The message and messageArg refs carry an interpolated-string
        /// handler and its argument for the later steps of this sequence.
        /// </summary>
        private static string CheckArgumentTemplate(ref int state, ref int exit, ref int target, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, string template, string directory, string filePath)
        {
            int next = (string.IsNullOrWhiteSpace(template) ? 0 : 1) * 1 + 59;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests exe for a percent sign as the sign of %NAME% references: with one the state is 1 *
        /// 2 + 35 = 37, and without one it is 35.
        /// </summary>
        private static Process CheckPathHasVariables(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = ((exe.Contains('%') ? 1 : 0) * 2 + 35);
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Splits on component: non-null gives 40 and null gives 41.
        /// </summary>
        private static Process CheckComponentForMissingExe(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (component != null ? 0 : 1) * 1 + 40;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Turns source into an indexable list, reusing it when it already implements IList and
        /// otherwise copying it with ToList. A lazy sequence is therefore enumerated once, here. An
        /// empty list gives state 14 and a non-empty one gives 15.
        /// </summary>
        private static bool MaterializeEntries(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            entries = source as System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> ?? source.ToList();
            int next = (entries.Count == 0 ? 0 : 1) * 1 + 14;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Skips opening the config. It sets the same exit 4 and target 54 as OpenConfigFile, so
        /// both paths rejoin.
        /// </summary>
        private static void SkipOpenConfig(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Exception error, ref object messageArg, IGH_Component component)
        {
            exit = 4;
            target = 54;
        }

        /// <summary>
        /// Begins making sure the config exists by taking the folder of GetConfigPath. An existing
        /// folder gives 1 * 1 + 2 = 3 and a missing one gives 2. Path.GetDirectoryName returns null
        /// for a root path, and Directory.Exists reports null as false.
        /// </summary>
        private static void GetConfigLocation(ref int state, ref int exit, ref int target, ref string configPath, ref string configDirectory)
        {
            configPath = GetConfigPath();
            configDirectory = Path.GetDirectoryName(configPath);
            int next = (Directory.Exists(configDirectory) ? 1 : 0) * 1 + 2;
            state = next;
        }

        /// <summary>
        /// Creates the folder along with any missing parents, then runs the same file check as
        /// CheckConfigFileExists (5 when missing, 4 when present).
        /// </summary>
        private static void CreateConfigDirectory(ref int state, ref int exit, ref int target, ref string configPath, ref string configDirectory)
        {
            Directory.CreateDirectory(configDirectory);
            int next = (!File.Exists(configPath) ? 1 : 0) * 1 + 4;
            state = next;
        }

        /// <summary>
        /// Clears errorMessage so a load without failure reports null, then moves unconditionally
        /// to state 7.
        /// </summary>
        private static GhostWriter.Settings.Models.IdeConfig BeginLoadConfig(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> emptyList, ref System.Exception error, ref string errorMessage)
        {
            errorMessage = null;
            state = 7;
            GhostWriter.Settings.Models.IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Ends the ensure sequence without touching the file on disk.
        /// </summary>
        private static void FinishEnsureConfig(ref int state, ref int exit, ref int target, ref string configPath, ref string configDirectory)
        {
            exit = 0;
        }

        /// <summary>
        /// Splits on component: non-null gives 20 and null gives 21. BeginLaunch sends a load with
        /// no error text to 21 as well, so without a component a config error continues along the
        /// same path as a clean load.
        /// </summary>
        private static Process CheckComponentForConfigError(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (component != null ? 0 : 1) * 1 + 20;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Starts path resolution: null, empty or whitespace gives 56, and any other path gives 57.
        /// </summary>
        private static string CheckPathPresent(ref int state, ref int exit, ref int target, string path)
        {
            int next = (string.IsNullOrWhiteSpace(path) ? 0 : 1) * 1 + 56;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Records the caught exception and its Message, and replaces config with a new IdeConfig
        /// so later steps get an object rather than null. Shares exit 4 and target 9 with
        /// ReadConfig, so both rejoin at one continuation.
        /// </summary>
        private static GhostWriter.Settings.Models.IdeConfig HandleLoadError(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> emptyList, ref System.Exception error, ref string errorMessage)
        {
            System.Exception caught = exception;
            error = caught;
            errorMessage = error.Message;
            config = new GhostWriter.Settings.Models.IdeConfig();
            exit = 4;
            target = 9;
            GhostWriter.Settings.Models.IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Checks the resolved path on disk: existing gives 1 * 1 + 37 = 38 and missing gives 37.
        /// For a relative exe, File.Exists looks against the process's current directory.
        /// </summary>
        private static Process CheckExecutableExists(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (File.Exists(exe) ? 1 : 0) * 1 + 37;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Ends selection with true. The entry itself goes back through the selected ref.
        /// </summary>
        private static bool ReturnEntryFound(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            bool result = true;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Ends the open-config sequence. Any error is held in the error ref instead of
        /// propagating.
        /// </summary>
        private static void FinishOpenConfig(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Exception error, ref object messageArg, IGH_Component component)
        {
            exit = 0;
        }

        /// <summary>
        /// Replaces exe with the fallback that was resolved earlier and moves to 38, the same state
        /// a relative exe reaches in CheckPathRooted.
        /// </summary>
        private static Process UseFallbackExecutable(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            exe = fallbackExe;
            state = 38;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Takes the first loaded entry. config.Ides[0] throws on an empty list, so this step needs
        /// at least one entry. It then makes the same component split as CheckComponentForResolve:
        /// 29 for non-null, 30 for null.
        /// </summary>
        private static Process TakeFirstEntry(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            entry = config.Ides[0];
            int next = (component != null ? 0 : 1) * 1 + 29;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Stores the caught exception in error and splits on component: non-null gives 47 and null
        /// gives 48.
        /// </summary>
        private static Process CatchLaunchError(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            error = exception;
            int next = (component != null ? 0 : 1) * 1 + 47;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Branches on entry count: an empty list gives 22, and any entries give 1 * 2 + 22 = 24.
        /// CheckComponentForNoEntries also sends a null component to 24.
        /// </summary>
        private static Process CheckEntriesPresent(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (config.Ides.Count == 0 ? 0 : 1) * 2 + 22;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Same count test with a sign flip. Count &gt; 0 gives (1 - 1) * -1 + 27 = 27, and an
        /// empty list gives (0 - 1) * -1 + 27 = 28. FindDefaultEntry also sends a found entry to
        /// 28.
        /// </summary>
        private static Process CheckEntriesAvailable(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = ((config.Ides.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 27;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Stores the exception raised while opening the config and splits on component: non-null
        /// gives 52 and null gives 53.
        /// </summary>
        private static void CatchOpenConfigError(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Exception error, ref object messageArg, IGH_Component component)
        {
            error = exception;
            int next = (component != null ? 0 : 1) * 1 + 52;
            state = next;
        }

        /// <summary>
        /// Branches on whether an entry was chosen: null gives 43 and any entry gives 44.
        /// </summary>
        private static Process CheckEntrySelected(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (entry == null ? 0 : 1) * 1 + 43;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Makes sure the file exists, reads it, and parses it with case-insensitive property
        /// names, comments skipped and trailing commas allowed, so hand-edited files still load.
        /// Ends with exit 4 and target 9, shared with HandleLoadError.
        /// </summary>
        private static GhostWriter.Settings.Models.IdeConfig ReadConfig(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> emptyList, ref System.Exception error, ref string errorMessage)
        {
            EnsureConfigFile();
            string json = File.ReadAllText(GetConfigPath());
            options = new System.Text.Json.JsonSerializerOptions()
            {
                PropertyNameCaseInsensitive = true,
                ReadCommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            };

            // A file holding the JSON literal null deserializes to null, so a new IdeConfig stands
            // in for it.
            GhostWriter.Settings.Models.IdeConfig loaded = System.Text.Json.JsonSerializer.Deserialize<GhostWriter.Settings.Models.IdeConfig>(json, options) ?? new GhostWriter.Settings.Models.IdeConfig();
            config = loaded;
            // When the JSON gives no list of IDEs, Ides stays null. The empty list keeps the Where
            // call below from receiving null.
            if (config.Ides is null)
            {
                config.Ides = emptyList = new System.Collections.Generic.List<GhostWriter.Ide.IdeEntry>();
            }

            // Keeps only entries that pass the validity predicate, collected into a new list. The
            // delegate is bound to IdeFilters.Instance on first use and cached in
            // ValidEntryPredicate.
            loaded.Ides = loaded.Ides.Where(IdeFilters.ValidEntryPredicate ?? (IdeFilters.ValidEntryPredicate = IdeFilters.Instance.IsValidEntry)).ToList();
            config = loaded;
            exit = 4;
            target = 9;
            GhostWriter.Settings.Models.IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Splits on component: non-null gives 23 and null gives 24.
        /// </summary>
        private static Process CheckComponentForNoEntries(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (component != null ? 0 : 1) * 1 + 23;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Resolves the entry's main executable and its fallback. Reading entry.Exe needs a
        /// non-null entry, whereas ResolveFallbackOnly works without one. A blank exe gives 33 and
        /// any other value gives 34.
        /// </summary>
        private static Process ResolveEntryExecutables(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            string resolved = ResolveExecutable(entry.Exe);
            fallbackExe = ResolveExecutable(entry?.FallbackExe);
            exe = resolved;
            int next = (string.IsNullOrWhiteSpace(exe) ? 0 : 1) * 1 + 33;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Returns process, which is null when ClearProcess ran or when Process.Start started
        /// nothing.
        /// </summary>
        private static Process ReturnProcess(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            Process result = process;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Checks the resolved exe: blank gives 39, and otherwise 1 * 3 + 39 = 42.
        /// SwitchToFallbackExecutable computes the same pair.
        /// </summary>
        private static Process CheckExecutablePresent(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (string.IsNullOrWhiteSpace(exe) ? 0 : 1) * 3 + 39;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Entry step of a launch. It stores ideId in a RequestedIdMatcher for the lookup, takes
        /// the folder of filePath as the working directory, and loads the config along with any
        /// error text.
        /// </summary>
        private static Process BeginLaunch(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            requested = new RequestedIdMatcher();
            requested.id = ideId;
            // Path.GetDirectoryName returns null for a null path or a root path, so
            // workingDirectory can be null when it is passed to BuildArguments.
            workingDirectory = Path.GetDirectoryName(filePath);
            config = LoadConfig(out configError);
            // A blank configError gives 1 * 2 + 19 = 21, and any error text gives 19.
            int next = ((string.IsNullOrWhiteSpace(configError) ? 1 : 0) * 2 + 19);
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Makes sure the config file exists, then hands its path to the shell so the OS opens it
        /// with the application tied to its extension. The returned Process is not kept. Shares
        /// exit 4 and target 54 with SkipOpenConfig.
        /// </summary>
        private static void OpenConfigFile(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Exception error, ref object messageArg, IGH_Component component)
        {
            EnsureConfigFile();
            Process.Start(new ProcessStartInfo() { FileName = GetConfigPath(), UseShellExecute = true });
            exit = 4;
            target = 54;
        }

        /// <summary>
        /// Ends a launch with null, without looking at process.
        /// </summary>
        private static Process ReturnNoProcess(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            exit = 0;
            return null;
        }

        /// <summary>
        /// Initializes the state table before DefaultIdeName is built, so the table is filled
        /// before any static member of the class is used.
        /// </summary>
        static IdeLauncher()
        {
            InitializeStateTable();
            DefaultIdeName = new string(new char[]
            {
                (char)(1298201571u ^ 1298201493u),
                (char)(1244555243u ^ 1244555160u),
                (char)(1939768293u ^ 1939768198u),
                (char)(1303473135u ^ 1303473024u),
                (char)(1409141619u ^ 1409141527u),
                (char)(1955693852u ^ 1955693945u)
            });
        }

        private static Process CheckEntryResolved(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            int next = (entry == null ? 0 : 1) * 1 + 31;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Swaps in the fallback for exe and tests it right away with the same blank check as
        /// CheckExecutablePresent: 39 when blank, 42 otherwise.
        /// </summary>
        private static Process SwitchToFallbackExecutable(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            exe = fallbackExe;
            int next = (string.IsNullOrWhiteSpace(exe) ? 0 : 1) * 3 + 39;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Finds the first entry whose Id matches id, ignoring case. A miss gives 1 * 1 + 16 = 17
        /// and a hit gives 16, the reverse of the order most other checks use.
        /// </summary>
        private static bool FindEntryById(ref int state, ref int exit, ref int target, ref IdMatcher matcher, ref System.Collections.Generic.IList<GhostWriter.Ide.IdeEntry> entries, string id, ref GhostWriter.Ide.IdeEntry selected, System.Collections.Generic.IEnumerable<GhostWriter.Ide.IdeEntry> source)
        {
            selected = entries.FirstOrDefault(matcher.Matches);
            int next = (selected is null ? 1 : 0) * 1 + 16;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns config, which holds either the filtered load or the fresh IdeConfig from
        /// HandleLoadError.
        /// </summary>
        private static GhostWriter.Settings.Models.IdeConfig ReturnConfig(ref int state, ref int exit, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> emptyList, ref System.Exception error, ref string errorMessage)
        {
            GhostWriter.Settings.Models.IdeConfig result = config;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Branches on the operating system: macOS gives 0 * 1 + 62 = 62 and any other platform
        /// gives 63. The value ref is shared with the later steps of this sequence.
        /// </summary>
        private static string CheckMacPlatform(ref int state, ref int exit, ref int target, ref object value)
        {
            int next = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 62;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Builds the arguments from the entry's Args template, the working directory and the file
        /// path, then a shell-executed start info for exe. Both builders move to 45.
        /// </summary>
        private static Process BuildStartInfo(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            arguments = BuildArguments(entry.Args, workingDirectory, filePath);
            startInfo = new ProcessStartInfo { FileName = exe, Arguments = arguments, UseShellExecute = true };
            state = 45;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Writes the default JSON to the config path. WriteAllText creates the file or replaces
        /// any existing content, and the ensure sequence then ends.
        /// </summary>
        private static void WriteDefaultConfig(ref int state, ref int exit, ref int target, ref string configPath, ref string configDirectory)
        {
            File.WriteAllText(configPath, GetDefaultConfigJson());
            exit = 0;
        }

        /// <summary>
        /// Finds the first entry that passes the default predicate, cached from IdeFilters.Instance
        /// like the other predicates. No match gives 26 and a match gives 1 * 2 + 26 = 28.
        /// </summary>
        private static Process FindDefaultEntry(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            entry = config.Ides.FirstOrDefault(IdeFilters.DefaultEntryPredicate ?? (IdeFilters.DefaultEntryPredicate = IdeFilters.Instance.IsDefaultEntry));
            int next = (entry == null ? 0 : 1) * 2 + 26;
            state = next;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Resolves with no main executable, since ResolveExecutable gets null. The fallback is
        /// read through entry?., so a null entry means ResolveExecutable(null) is used for both
        /// values. Then the same blank check as ResolveEntryExecutables: 33 or 34.
        /// </summary>
        private static Process ResolveFallbackOnly(ref int state, ref int exit, ref int target, System.Exception exception, ref RequestedIdMatcher requested, ref string workingDirectory, ref string configError, ref GhostWriter.Settings.Models.IdeConfig config, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler message, ref object messageArg, ref GhostWriter.Ide.IdeEntry entry, ref string fallbackExe, ref string exe, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string ideId, string filePath, IGH_Component component)
        {
            string resolved = ResolveExecutable(null);
            fallbackExe = ResolveExecutable(entry?.FallbackExe);
            exe = resolved;
            int next = (string.IsNullOrWhiteSpace(exe) ? 0 : 1) * 1 + 33;
            state = next;
            Process result = default;
            return result;
        }

        #region classes
        [Serializable]
        private sealed partial class IdeFilters
        {
            /// <summary>
            /// Shared receiver for the three cached predicate delegates, assigned by
            /// CreateInstance. It must be set before a delegate is first bound to it.
            /// </summary>
            public static IdeLauncher.IdeFilters Instance;
            /// <summary>
            /// Each cached predicate is bound once, on first use in IdeLauncher, and reused on
            /// every later call.
            /// </summary>
            public static System.Func<GhostWriter.Ide.IdeEntry, bool> ValidEntryPredicate;
            public static System.Func<GhostWriter.Ide.IdeEntry, bool> PreferredEntryPredicate;
            public static System.Func<GhostWriter.Ide.IdeEntry, bool> DefaultEntryPredicate;
            private static nint[] filterStateTable;

            /// <summary>
            /// Returns false for an entry that is rejected. A null entry and a blank Id both lead
            /// to state 5.
            /// </summary>
            private static bool RejectEntry(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry)
            {
                bool result = false;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Returns true only when Label has visible text; null, empty and whitespace labels
            /// give false.
            /// </summary>
            private static bool HasLabel(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry)
            {
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Rejects null: a null entry gives 1 * 2 + 3 = 5 and any other entry gives 3. A null
            /// entry must not reach CheckEntryId, which reads entry.Id.
            /// </summary>
            private static bool CheckEntryNotNull(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry)
            {
                int next = (entry is null ? 1 : 0) * 2 + 3;
                state = next;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Creates the single shared IdeFilters and sets exit to 1, unlike the value-returning
            /// steps, which set 0.
            /// </summary>
            private static void CreateInstance(ref int state, ref int exit, ref int target)
            {
                Instance = new IdeFilters();
                exit = 1;
            }

            /// <summary>
            /// Tests the Id: null, empty or whitespace gives 1 * 1 + 4 = 5, and a usable Id gives
            /// 4.
            /// </summary>
            private static bool CheckEntryId(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry)
            {
                int next = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
                state = next;
                bool result = default;
                return result;
            }
        }

        private sealed partial class IdMatcher
        {
            private static nint[] idMatcherStateTable;
            /// <summary>
            /// Set right after construction in BeginSelectEntry, and compared in MatchesId.
            /// </summary>
            public string id;
            private static bool MatchesId(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry, IdeLauncher.IdMatcher matcher)
            {
                // Ordinal comparison that ignores case and culture, so "Code" matches "code". Two
                // null ids compare equal. entry must be non-null because its Id is read directly.
                bool result = string.Equals(entry.Id, matcher.id, System.StringComparison.OrdinalIgnoreCase);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Fills this type's state table the first time IdMatcher is used, before any instance
            /// exists.
            /// </summary>
            static IdMatcher() => InitializeIdMatcherTable();
        }

        private sealed partial class RequestedIdMatcher
        {
            private static nint[] requestedStateTable;
            /// <summary>
            /// Set from ideId in BeginLaunch right after construction.
            /// </summary>
            public string id;
            /// <summary>
            /// Uses the same case-insensitive ordinal comparison as IdMatcher.MatchesId. This type
            /// serves the launch lookup in FindRequestedEntry, and IdMatcher serves selection.
            /// </summary>
            private static bool MatchesId(ref int state, ref int exit, ref int target, GhostWriter.Ide.IdeEntry entry, IdeLauncher.RequestedIdMatcher matcher)
            {
                bool result = string.Equals(entry.Id, matcher.id, System.StringComparison.OrdinalIgnoreCase);
                exit = 0;
                return result;
            }

            /// <summary>
            /// Fills this type's state table the first time RequestedIdMatcher is used.
            /// </summary>
            static RequestedIdMatcher() => InitializeRequestedIdMatcherTable();
        }
        #endregion
        #endregion
    }
}
