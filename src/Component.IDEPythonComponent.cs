/*
 * Handles the Python side of the script editor's runtime management: it downloads and runs
 * installers for a runtime or its required packages, picks a shell for the terminal, rebuilds the
 * runtime menu, registers custom runtimes, and tears down the loaded Python runtime. Both
 * installer methods work inside an install session, download first, wait synchronously for each
 * installer to exit, delete the installer file, then trigger the default-runtime auto-selection
 * before CompleteSuccess. SyncRoot guards the menu rebuild and the bootstrap and teardown fields
 * used during shutdown. Completion messages from installer wait tasks are posted back to the Rhino
 * UI thread.
 */
using GhostWriter.Helpers;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using PS = Python.Runtime.PythonEngine;
using Python.Runtime;
using Rhino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;

namespace GhostWriter
{
    /// <summary>
    /// GhostWriter Script Editor (Python).
    /// Execute live Python scripts within Grasshopper.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Downloads and installs a Python runtime, updating the default runtime path.
        /// </summary>
        private void DownloadPythonRuntime(PyRuntimeInfo runtimeInfo)
        {
            // The session is disposed when the method exits, so the early return after a failed
            // download leaves it disposed without CompleteSuccess ever being called.
            using var session = BeginUniversalInstallSession(
                runtimeInfo,
                preserveCustomDefaultRuntime: true);

            UpdateRuntimeMenuVisibility();

            // The download path comes from the session; this method only checks whether that file
            // exists.
            var downloadedExe = session.DownloadedExePath;

            // Verify download
            if (!File.Exists(downloadedExe))
            {
                UpdateMessage($"Failed to download {runtimeInfo.DisplayName}.");
                return;
            }

            // Run online installer
            var process = RunWindowsInstallerProcess(downloadedExe, verbatimArguments: false);
            // A null process skips both the wait and the completion message, but the file cleanup
            // below still runs.
            if (process != null)
            {
                // The continuation can run off the UI thread, so the message is marshalled through
                // RhinoApp.InvokeOnUiThread, and it is posted only when the wait task completed
                // successfully.
                _ = process.WaitForExitAsync().ContinueWith(checkInstaller =>
                {
                    if (checkInstaller.IsCompletedSuccessfully)
                    {
                        RhinoApp.InvokeOnUiThread(() =>
                        {
                            UpdateMessage($"Installation of {runtimeInfo.DisplayName} completed.");
                        });
                    }
                });
                // Blocking here means the deletion below happens only after the installer has
                // exited.
                process.WaitForExit();
            }

            // Clean up
            if (File.Exists(downloadedExe))
            {
                // The installer's exit code is never read, so the file is removed whether or not
                // installation succeeded.
                File.Delete(downloadedExe);
            }

            AutoSelectDefaultRuntimeAfterRuntimeActionIfNeeded();
            session.CompleteSuccess();
        }

        /// <summary>
        /// Downloads and installs the Python prerequisite packages stated by the selected runtime profile.
        /// </summary>
        private void DownloadPackageRequirements(PyRuntimeInfo runtimeMetadata)
        {
            // Unlike the runtime download, this session does not preserve a custom default runtime
            // and asks for the dependencies directory to be cleaned at the start.
            using var session = BeginUniversalInstallSession(
                runtimeMetadata,
                preserveCustomDefaultRuntime: false,
                cleanDepsDirOnBegin: true);

            UpdateRuntimeMenuVisibility();

            // All downloads finish before any installer runs, so a failed download never
            // interrupts an installer already in progress.
            var downloadedExes = new List<string>();

            // Download all valid installers first
            foreach (var requirement in runtimeMetadata.InstallRequirements)
            {
                // Skip existing
                if (IsInstalledVersion(requirement.DisplayName, requirement.Version))
                {
                    continue;
                }

                var defaultInstaller = Path.GetFileName(new Uri(requirement.DownloadURL).LocalPath);
                var tempExePath = Path.Combine(PythonDepsDir, defaultInstaller);

                UpdateMessage($"Downloading {requirement.Filename}...");

                // A failed download skips the requirement either way; the extra message is shown
                // only when the installer link no longer validates.
                if (!DownloadFileSafe(requirement.DownloadURL, tempExePath))
                {
                    if (!IsValidPythonRequirementInstaller(requirement.Version, requirement.DownloadURL))
                    {
                        UpdateMessage($"The installer for {requirement.DisplayName} {requirement.Version} is no longer available at this link: {requirement.DownloadURL}");
                        continue;
                    }
                    continue;
                }

                // InstallerPath is set only for requirements whose download succeeded.
                requirement.InstallerPath = tempExePath;
                downloadedExes.Add(tempExePath);
            }

            // Run installers sequentially
            foreach (var exe in downloadedExes)
            {
                // Package installers are started with verbatim arguments, whereas the runtime
                // installer is not.
                var installerProcess = RunWindowsInstallerProcess(exe, verbatimArguments: true);
                if (installerProcess != null)
                {
                    _ = installerProcess.WaitForExitAsync().ContinueWith(checkInstaller =>
                    {
                        if (checkInstaller.IsCompletedSuccessfully)
                        {
                            RhinoApp.InvokeOnUiThread(() =>
                            {
                                UpdateMessage($"Installation of {Path.GetFileName(exe)} completed.");
                            });
                        }
                    });
                    // Each installer is waited on before the next starts, so installers run
                    // strictly one after another in download order.
                    installerProcess.WaitForExit();
                }

                if (File.Exists(exe))
                {
                    File.Delete(exe);
                }
            }

            // The package path is set after the loop whatever each installer's outcome was.
            SetInstallPackagePathFromRuntimeMetadata(runtimeMetadata);
            AutoSelectDefaultRuntimeAfterRuntimeActionIfNeeded();
            session.CompleteSuccess();
        }


        /// <summary>
        /// Finds the GIT shell executable, prompting user to install if missing.
        /// </summary>
        private string FindGitShellExecutable()
        {
            // Try to resolve from PATH first
            try
            {
                // A PATH hit returns at once; any exception thrown during the lookup falls through
                // to the cached paths instead.
                var gitPath = FindExecutableInPath("git.exe");
                if (!string.IsNullOrWhiteSpace(gitPath) && File.Exists(gitPath))
                {
                    var gitExeDir = Path.GetDirectoryName(gitPath);
                    var gitmenuDir = Path.GetDirectoryName(gitExeDir);
                    var gitBashPath = gitmenuDir != null ? Path.Combine(gitmenuDir, "usr", "bin", "bash.exe") : null;

                    if (!string.IsNullOrWhiteSpace(gitBashPath) && File.Exists(gitBashPath))
                    {
                        UpdateMessage("Using real Git Bash for terminal shell.");
                        return gitBashPath;
                    }
                    else
                    {
                        UpdateMessage("Using native Windows shell for terminal shell.");
                        return "cmd.exe";
                    }
                }
            }
            catch
            {
                // PATH lookup failed; fall back to known installation paths.
            }

            // Force re-check all install paths to bypass any stale cache
            _ = IsGitInstalled();

            // Fallback to hardcoded common installation paths if PATH lookup fails
            var invalidPathChars = Path.GetInvalidPathChars().Concat(new[] { '|', '<', '>', '\"', '\'' }).ToArray();
            // The loop walks a copy, so any change CacheGitInstallationPath makes to GitPathCache
            // while looping does not disturb the enumeration.
            var paths = new List<string>(GitPathCache);

            foreach (var path in paths)
            {
                var testPath = path;
                // Entries containing invalid path characters, pipes, angle brackets or quotes are
                // passed to CacheGitInstallationPath and skipped.
                if (path.Any(c => invalidPathChars.Contains(c) || invalidPathChars.Contains((char)c)))
                {
                    CacheGitInstallationPath(path);
                    continue;
                }

                // The literal entry "cmd.exe" ends the search at once and returns "cmd.exe".
                if (path == "cmd.exe" || path == "bash.exe")
                {
                    // Ensure path environment variables are expanded if the string path uses %PATH% or similar syntax
                    // e.g. other %Var% paths
                    var expandedPath = path.Replace("%SystemRoot%", Environment.GetFolderPath(Environment.SpecialFolder.System), StringComparison.OrdinalIgnoreCase);

                    if (path == "cmd.exe")
                    {
                        expandedPath = "cmd.exe";
                        return expandedPath;
                    }
                }

                // An entry passes if it is either a valid executable or a valid Git install
                // folder.
                if (IsValidExecutableUnsafe(testPath) || IsValidGitInstallFolder(testPath))
                {
                    // The substring checks are case-sensitive; matching entries are cached before
                    // being returned.
                    if (path.Contains("LocalAppData") || path.Contains("User") || path.Contains("Roaming"))
                    {
                        // Set the install paths to the valid extracted path
                        CacheGitInstallationPath(testPath);
                        return testPath;
                    }

                    // Other valid entries are returned only when their parent directory exists;
                    // otherwise the loop moves on without caching them.
                    if (Directory.Exists(Path.GetDirectoryName(path)))
                    {
                        return testPath;
                    }
                }
                else
                {
                    // Entries that fail both validity checks are passed to
                    // CacheGitInstallationPath before the next entry is tried.
                    CacheGitInstallationPath(path);
                }
            }

            // Sentinel for a missing Git shell; callers check that the returned file exists.
            return "git-not-installed";
        }

        /// <summary>
        /// Updates a specific toolbar runtime menu command.
        /// </summary>
        private void RebuildPythonVersionMenu(ToolStripMenuItem pythonVersionsMenu, ToolStripDropDown hostDropDown)
        {
            // A null menu leaves everything untouched, including the lock.
            if (pythonVersionsMenu == null)
            {
                return;
            }

            lock (SyncRoot)
            {
                // Clearing first keeps repeated rebuilds from piling up duplicate items.
                pythonVersionsMenu.DropDownItems.Clear();

                // Runtimes are grouped by their normalized install root, ignoring case, and the
                // first one in seeded order is kept; available runtimes sort ahead of unavailable
                // ones, then by display name.
                var distinctRuntimes = EnsureDefaultPythonRuntimeOptionsSeeded()
                    .GroupBy(item => NormalizePythonInstallRootForIdentityMatching(item.ProcessPath), StringComparer.OrdinalIgnoreCase)
                    .Select(group => group.First())
                    .OrderByDescending(item => item.IsAvailable)
                    .ThenBy(item => item.DisplayName, StringComparer.OrdinalIgnoreCase);

                foreach (var runtime in distinctRuntimes)
                {
                    // Each click handler captures the object returned by ClonePyRuntimeInfo rather
                    // than the enumerated item itself.
                    var runtimeSnapshot = ClonePyRuntimeInfo(runtime);
                    var menuItem = new ToolStripMenuItem(runtimeSnapshot.DisplayName)
                    {
                        CheckOnClick = false,
                        Enabled = true
                    };

                    menuItem.Click += (_, _) => OnPythonVesionsMenuItemClicked(
                        hostDropDown,
                        menuItem,
                        runtimeSnapshot);

                    pythonVersionsMenu.DropDownItems.Add(menuItem);
                }
            }
        }

        /// <summary>
        /// Adds a custom Python entry to the python version menu and optionally selects it immediately.
        /// </summary>
        private void AddCustomPythonEntry(string definitionPath, bool selectAfterResolution = true)
        {
            // Either path discards its result; only the non-selecting path goes straight to adding
            // and persisting the metadata.
            if (selectAfterResolution)
            {
                _ = TryResolvePythonChoice(definitionPath);
                return;
            }

            _ = AddCustomPythonRuntimeMetadataAndPersist(definitionPath);
        }

        /// <summary>
        /// Requests a safe immediate shutdown of the currently loaded Python runtime.
        /// </summary>
        private void RequestCurrentRuntimeShutdown()
        {
            // This entry point always waits for running scripts to quiesce.
            RequestCurrentRuntimeShutdownCore(waitForQuiesce: true);
        }

        /// <summary>
        /// Requests a safe shutdown of the currently loaded Python runtime.
        /// </summary>
        private void RequestCurrentRuntimeShutdownCore(bool waitForQuiesce)
        {
            ResetExecutionOutput();
            CreateNewRuntimeExecution();

            RhinoScriptSyntaxBootstrapState rhinoScriptSyntaxBootstrapState;
            int runningBootstrapToken;

            // Bootstrap state and token are captured and reset together under the lock so the
            // finally block can decide on ledger caching from the values that held before
            // teardown.
            lock (SyncRoot)
            {
                rhinoScriptSyntaxBootstrapState = CurrentRhinoScriptSyntaxBootstrapState;
                runningBootstrapToken = RunningRhinoScriptSyntaxBootstrapToken;
                CurrentRhinoScriptSyntaxBootstrapState = RhinoScriptSyntaxBootstrapState.NotStarted;
                RunningRhinoScriptSyntaxBootstrapToken = 0;
                IsPerformingFullRuntimeTeardown = true;
                ActiveScriptScopeVariables = null;
            }

            // With no ready runtime, only cleanup runs and the teardown flag is cleared; no GIL is
            // taken and no ledger is cached.
            if (!PythonReady)
            {
                RequestPythonRuntimeCleanup();
                lock (SyncRoot)
                {
                    IsPerformingFullRuntimeTeardown = false;
                }
                return;
            }

            // The result is discarded; the call is made before the GIL is acquired.
            _ = BlockUntilNoPythonScriptIsExecuting();
            using (Py.GIL())
            {
                // Inside the GIL, waitForQuiesce picks between the asynchronous blocking wait and
                // queued validation, and whichever result the chosen call returns is discarded.
                _ = (waitForQuiesce ? BlockUntilNoPythonScriptIsExecutingAsync : QueueNoPythonScriptValidation)();
            }

            // Cleanup is requested only after the GIL block has been left.
            RequestPythonRuntimeCleanup();
            try
            {
                // The reset sits inside try so the teardown flag is cleared in finally even if the
                // reset throws.
                ResetRuntimeExecutionState(
                    preserveApiSurfaceSourceText: false,
                    markHintStateDirty: true,
                    FetchLoadedTypesResult());
            }
            finally
            {
                lock (SyncRoot)
                {
                    // The ledger is cached only when the captured bootstrap had succeeded and
                    // carried a non-zero token.
                    if (rhinoScriptSyntaxBootstrapState == RhinoScriptSyntaxBootstrapState.Success &&
                        runningBootstrapToken != 0)
                    {
                        _ = TryCacheRhinoScriptSyntaxLedgerFromRuntime(
                            rhinoScriptSyntaxBootstrapState,
                            runningBootstrapToken);
                    }

                    IsPerformingFullRuntimeTeardown = false;
                }
            }
        }
    }
}
