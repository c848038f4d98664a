/*
 * Finds a Python interpreter that matches the major.minor version set in the component's UI,
 * stores it as the component's runtime, and runs user code through it during a Grasshopper solve.
 * BeforeSolveInstance calls SetupOrUpdatePythonRuntime only while pyRuntimeInfo is still null.
 * That method asks GetPythonInfo for candidates found through the Windows py launcher, an active
 * Conda prefix and a Scoop install, picks one according to the execution mode, and writes a status
 * into Message. SolveInstance reads the shared pyRuntimeInfo, checks that its executable exists,
 * and runs ExecutePythonCode under the Python GIL. The nested attributes class draws the component
 * at its base size while reserving extra height below it.
 */
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Holds either one discovered interpreter or, after a failed setup, a Status text, with
        /// the other fields left null or set to "N/A" or "Error". The selection code reads
        /// ExecutablePath, Source and EnvironmentName from it.
        /// </summary>
        public class PyRuntimeInfo
        {
            public string Version { get; set; }
            public string HomePath { get; set; }
            public string Status { get; set; }
            public string EnvironmentName { get; set; }
            public string ExecutablePath { get; set; }
            public string Source { get; set; }
            public string Platform { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// Enlarges the component's layout bounds but renders with the unexpanded ones, which
        /// leaves an empty strip below the drawn body.
        /// </summary>
        private sealed class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Both rectangles are recomputed on every Layout. Render swaps between them, so Layout
            /// must have run before the first Render.
            /// </summary>
            private RectangleF originalBounds;
            private RectangleF expandedBounds;

            public PythonComponentAttributes(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            protected override void Layout()
            {
                base.Layout();
                originalBounds = Bounds;
                // Only the bottom edge moves, by
                // POLICYSETAUDITREQUIREMENTSDisableComObjectEagerCleanup. For example, a 100×60
                // box at (0,0) becomes 100 wide and 60 plus that value tall, with left, top and
                // right unchanged.
                expandedBounds = RectangleF.FromLTRB(originalBounds.Left, originalBounds.Top, originalBounds.Right, originalBounds.Bottom + POLICYSETAUDITREQUIREMENTSDisableComObjectEagerCleanup);
                // Bounds stays expanded after Layout, so anything that reads Bounds outside Render
                // sees the taller rectangle.
                Bounds = expandedBounds;
            }

            protected override void Render(GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The base class draws at the original size; restoring the expanded rectangle
                // afterwards keeps the taller bounds for every later reader.
                Bounds = originalBounds;
                base.Render(canvas, graphics, channel);
                Bounds = expandedBounds;
            }
        }

        // Method called BEFORE SolveInstance
        protected override void BeforeSolveInstance()
        {
            base.BeforeSolveInstance(); // Always call base first

            if (pyRuntimeInfo == null) // Check if we need to perform initial setup
            {
                // Every failure path in SetupOrUpdatePythonRuntime assigns a non-null error
                // record, so once setup fails, this check does not run it again.
                SetupOrUpdatePythonRuntime(); // Use the unified method
            }
        }

        /// <summary>
        /// Returns true only when a runtime was chosen and stored in pyRuntimeInfo. Every false
        /// return still leaves a PyRuntimeInfo whose Status explains why.
        /// </summary>
        private bool SetupOrUpdatePythonRuntime()
        {
            try
            {
                // The old selection is captured before pyRuntimeInfo is overwritten, so it can be
                // preferred again and the message can say "Refreshed" rather than report a new
                // pick.
                string previouslySelectedPath = pyRuntimeInfo?.ExecutablePath;

                // Version.TryParse needs at least two components. "3.11" and "3.11.4" both give
                // major 3 and minor 11, while "3" fails; that path sets only Status and leaves
                // Message unchanged.
                if (!Version.TryParse(this.UIAttributes.PythonVersion, out Version parsedVersion))
                {
                    pyRuntimeInfo = new PyRuntimeInfo { Status = $"Setup Error: Invalid Python version format ('{this.UIAttributes.PythonVersion}'). Expected Major.Minor." };
                    return false;
                }
                int pyMajor = parsedVersion.Major;
                int pyMinor = parsedVersion.Minor;

                // The list may be empty and keeps discovery order: launcher entries first, then
                // Conda, then Scoop.
                List<PyRuntimeInfo> list = GetPythonInfo(pyMajor, pyMinor);

                if (this.UIAttributes.SecurityCapability == ExecutionMode.Auto)
                {
                    if (list.Count != 0)
                    {
                        bool currentlyFound = false;
                        PyRuntimeInfo preferredRuntime = null;
                        // Auto mode priority: the previously chosen executable if it is still
                        // listed, then the first Scoop entry, then the first entry whose folder
                        // name contains "Conda" and then "Mamba" (case-insensitive), else the
                        // first discovered entry.
                        if (!string.IsNullOrEmpty(previouslySelectedPath))
                        {
                            preferredRuntime = list.FirstOrDefault(p => p.ExecutablePath == previouslySelectedPath);
                            if (preferredRuntime != null) currentlyFound = true;
                        }
                        if (preferredRuntime == null)
                        {
                            preferredRuntime = list.FirstOrDefault(info => info.Source == "scoop");
                            if (preferredRuntime == null)
                            {
                                preferredRuntime = list.FirstOrDefault(info => info.EnvironmentName.Contains("Conda", StringComparison.OrdinalIgnoreCase))
                                                 ?? list.FirstOrDefault(info => info.EnvironmentName.Contains("Mamba", StringComparison.OrdinalIgnoreCase));
                                if (preferredRuntime == null)
                                {
                                    // First cannot throw here because list.Count was already
                                    // checked to be non-zero.
                                    preferredRuntime = list.First();
                                }
                            }
                        }
                        pyRuntimeInfo = preferredRuntime;
                        // Only the last path segment is shown, e.g. "Python Found\npython.exe" for
                        // C:\Python311\python.exe.
                        Message = currentlyFound ? "Refreshed\n" + Path.GetFileName(pyRuntimeInfo.ExecutablePath)
                                                 : "Python Found\n" + Path.GetFileName(pyRuntimeInfo.ExecutablePath);
                    }
                    else
                    {
                        // Fills every text field with "N/A" so later readers get text rather than
                        // null.
                        pyRuntimeInfo = new PyRuntimeInfo
                        {
                            Status = $"No Python environment found for v{pyMajor}.{pyMinor}",
                            Version = "N/A",
                            HomePath = "N/A",
                            EnvironmentName = "N/A",
                            ExecutablePath = "N/A",
                            Source = "N/A",
                            Platform = "N/A"
                        };
                        Message = "No Py Found";
                        return false;
                    }
                }
                else // Manual Mode
                {
                    // Manual mode tries the previous selection, then the path stored in
                    // UIAttributes.SpecificPath, then the first discovered runtime. SpecificPath
                    // is used only if it appears in the discovered list.
                    List<PyRuntimeInfo> availableInstances = list;
                    PyRuntimeInfo potentialTarget = null;
                    if (!string.IsNullOrEmpty(previouslySelectedPath))
                        potentialTarget = availableInstances.FirstOrDefault(p => p.ExecutablePath == previouslySelectedPath);
                    if (potentialTarget == null && !string.IsNullOrEmpty(this.UIAttributes.SpecificPath))
                        potentialTarget = availableInstances.FirstOrDefault(p => p.ExecutablePath == this.UIAttributes.SpecificPath);
                    if (potentialTarget == null) potentialTarget = availableInstances.FirstOrDefault();

                    if (potentialTarget != null)
                    {
                        pyRuntimeInfo = potentialTarget;
                        // The choice is written back, so the stored path always matches the
                        // runtime actually picked, including a fallback to the first entry.
                        this.UIAttributes.SpecificPath = pyRuntimeInfo.ExecutablePath;
                        string currentDirName = Path.GetFileName(pyRuntimeInfo.ExecutablePath);
                        string currentMessage = $"{(previouslySelectedPath == pyRuntimeInfo.ExecutablePath ? "Refreshed" : "Selected")}\n{currentDirName}";
                        // A message over 30 characters is cut down to the file name alone.
                        // "Selected\npython.exe" is 19 characters, so it is kept as is.
                        Message = currentMessage.Length > 30 ? currentDirName : currentMessage;
                    }
                    else
                    {
                        pyRuntimeInfo = new PyRuntimeInfo
                        {
                            Status = $"Manual Path Invalid: No runtimes available.",
                            Version = "Error",
                            HomePath = "Error",
                            EnvironmentName = "Error",
                            ExecutablePath = "Error",
                            Source = "Error",
                            Platform = "Error"
                        };
                        Message = "No Py Found";
                        return false;
                    }
                }
                return true; // Setup succeeded
            }
            catch (Exception ex)
            {
                // An exception produces a Status-only record whose other fields stay null, unlike
                // the "N/A" and "Error" placeholders.
                pyRuntimeInfo = new PyRuntimeInfo { Status = $"Setup Exception: {ex.Message}" };
                Message = "Setup Err";
                return false; // Setup failed
            }
        }

        /// <summary>
        /// Scans three sources for interpreters of exactly targetMajor.targetMinor and returns them
        /// in scan order, with no repeated folder. Each source has its own try, so one failing scan
        /// does not stop the others; errors only go to Debug output.
        /// </summary>
        private List<PyRuntimeInfo> GetPythonInfo(int targetMajor, int targetMinor)
        {
            HashSet<string> foundDirs = new HashSet<string>();
            List<PyRuntimeInfo> runtimeInstances = new List<PyRuntimeInfo>();
            // The GIL is held for the whole scan, including the wait for the launcher process,
            // because glob is called through Python.NET.
            using (Py.GIL())
            {
                dynamic sys = null; dynamic os = null; dynamic glob_module = null;
                try
                {
                    os = Py.Import("os");
                    sys = Py.Import("sys");
                    glob_module = Py.Import("glob");
                    // Requires an exact match on both major and minor: a 3.12 entry is rejected
                    // when 3.11 is the target.
                    bool IsValidVersion(int major, int minor) => major == targetMajor && minor == targetMinor;
                    // The first source to report a folder wins; later reports of the same folder
                    // are ignored through foundDirs. Version comes from the requested target, not
                    // from querying the interpreter.
                    void AddPythonInfo(string dir, string exePath, string source)
                    {
                        if (!foundDirs.Contains(dir))
                        {
                            foundDirs.Add(dir);
                            runtimeInstances.Add(new PyRuntimeInfo
                            {
                                Version = $"{targetMajor}.{targetMinor}",
                                HomePath = dir,
                                EnvironmentName = Path.GetFileName(dir),
                                ExecutablePath = exePath,
                                Source = source,
                                Platform = this.internalAccessAssemblyStreamResyncRelatedAPIsFillTypeBagReshuffleProcessezjReadVtsPidds
                            });
                        }
                    }
                    try
                    {
                        // The launcher is looked for in the Windows folder, the per-user launcher
                        // folder and the ProgramFiles(x86) folder. If none has it, the launcher scan is skipped.
                        string progFilesPath = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                        // Candidate folders are checked in array order and the first existing
                        // py.exe is used. Empty entries, such as an unset ProgramFiles(x86), are
                        // dropped before Path.Combine.
                        string pyLauncherPath = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Windows), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "Python", "Launcher"), progFilesPath }
                            .Where(d => !string.IsNullOrEmpty(d)).Select(d => Path.Combine(d, "py.exe")).FirstOrDefault(File.Exists);
                        if (!string.IsNullOrEmpty(pyLauncherPath))
                        {
                            if (File.Exists(pyLauncherPath))
                            {
                                // Standard output is redirected so the launcher's listing can be
                                // read line by line through OutputDataReceived.
                                ProcessStartInfo startInfo = new ProcessStartInfo
                                {
                                    FileName = pyLauncherPath,
                                    UseShellExecute = false,
                                    RedirectStandardOutput = true,
                                    Arguments = "-0p", // "-0p" lists installed versions and paths
                                    CreateNoWindow = true
                                };
                                using (Process process = Process.Start(startInfo))
                                {
                                    process.OutputDataReceived += (sender, e) =>
                                    {
                                        if (e.Data != null)
                                        {
                                            string x = e.Data;
                                            // Matches lines such as " -V:3.11 *   C:\Python311\python.exe":
                                            // group 2 is the major.minor version, group 3 the installation folder
                                            Match match = Regex.Match(x, @"^\s*(-V:|-)?(\d+\.\d+)\S*\s+(?:\*\s+)?([a-zA-Z]:\\.*?)\\python\.exe\s*$");
                                            if (match.Success)
                                            {
                                                // Group 2 is always digits, a dot, digits, so the
                                                // split yields exactly two parts. For example,
                                                // "3.11" gives 3 and 11.
                                                string[] versionParts = match.Groups[2].Value.Split('.');
                                                if (IsValidVersion(int.Parse(versionParts[0]), int.Parse(versionParts[1])))
                                                {
                                                    // Group 3 stops before the trailing \python.exe, so
                                                    // location is the folder; python.exe is added back
                                                    // for ExecutablePath.
                                                    string location = match.Groups[3].Value.Trim(); // Get path from capture group 3
                                                    AddPythonInfo(location, Path.Combine(location, "python.exe"), "launcher");
                                                }
                                            }
                                        }
                                    };
                                    process.BeginOutputReadLine();
                                    process.WaitForExit(2000); // Add timeout
                                    if (!process.HasExited) { try { process.Kill(); } catch { } } // Kill if timed out
                                    process.WaitForExit(); // Let pending output handlers finish
                                }
                            }
                        }
                    }
                    catch (Exception ex_pylauncher) { Debug.WriteLine($"PY LAUNCHER Scan Error: {ex_pylauncher.Message}"); }
                    try { // Conda scan
                        string envCondaPath = Environment.GetEnvironmentVariable("CONDA_PREFIX");
                        if (!string.IsNullOrEmpty(envCondaPath))
                        {
                            // Looks for python.exe inside folders under CONDA_PREFIX whose names
                            // start with python3.11, for a 3.11 target. A match records the prefix
                            // itself, with prefix\python.exe, rather than the matched file.
                            dynamic glob_results = glob_module.glob(Path.Combine(envCondaPath, $"python{targetMajor}.{targetMinor}*", "python.exe"));
                            foreach (dynamic runtimePath_obj in glob_results)
                            {
                                string runtimePath = runtimePath_obj.ToString();
                                if (!foundDirs.Contains(runtimePath))
                                {
                                    AddPythonInfo(envCondaPath, Path.Combine(envCondaPath, "python.exe"), "conda");
                                }
                                // Each result item and the result list are Python objects,
                                // disposed explicitly while the GIL is still held.
                                runtimePath_obj.Dispose();
                            }
                            glob_results.Dispose();
                        }
                    }
                    catch (Exception ex_conda) { Debug.WriteLine($"CONDA Scan Error: {ex_conda.Message}"); }
                    try { // Scoop scan
                        string envScoopPath = Environment.GetEnvironmentVariable("SCOOP");
                        if (!string.IsNullOrEmpty(envScoopPath))
                        {
                            // Matches SCOOP\apps\python3\<any folder>\python.exe for a major
                            // version of 3. The minor version is not part of this pattern.
                            dynamic glob_results = glob_module.glob(Path.Combine(envScoopPath, "apps", $"python{targetMajor}", "*", "python.exe"));
                            foreach (dynamic runtimePath_obj in glob_results)
                            {
                                string runtimePath = runtimePath_obj.ToString();
                                // The folder holding python.exe becomes HomePath, and its name
                                // becomes EnvironmentName through AddPythonInfo.
                                string runtimeDir = Path.GetDirectoryName(runtimePath);
                                if (!foundDirs.Contains(runtimeDir))
                                {
                                    AddPythonInfo(runtimeDir, runtimePath, "scoop");
                                }
                                runtimePath_obj.Dispose();
                            }
                            glob_results.Dispose();
                        }
                    }
                    catch (Exception ex_scoop) { Debug.WriteLine($"SCOOP Scan Error: {ex_scoop.Message}"); }
                }
                catch (Exception ex_major) { Debug.WriteLine($"Outer GetPythonInfo Error: {ex_major.Message}"); }
                finally { // Cleanup main module references
                    // Null-conditional calls cover imports that failed before their variable was
                    // assigned.
                    glob_module?.Dispose(); sys?.Dispose(); os?.Dispose();
                }
            } // using (Py.GIL())
            return runtimeInstances;
        }

        /// <summary>
        /// Relies on BeforeSolveInstance having filled pyRuntimeInfo; "P Err" appears only if it is
        /// still null.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            if (pyRuntimeInfo == null)
            {
                Message = "P Err"; return;
            }

            // "RUN" works as a marker: if Message still equals it after execution,
            // ExecutePythonCode did not replace it, and it becomes "Ready".
            Message = "RUN";

            try
            {
                // Rejects an ExecutablePath that is null or empty, as in the exception record, and
                // any path that does not exist on disk, before Python is entered.
                if (string.IsNullOrEmpty(pyRuntimeInfo.ExecutablePath) || !File.Exists(pyRuntimeInfo.ExecutablePath))
                {
                    Message = "Python Invalid/NotFound";
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Please check the Python version and make sure a matching Python installation is available.");
                    return; // Stop if no valid python path
                }

                // The GIL is released when the using block ends, even if ExecutePythonCode throws;
                // that exception then reaches the catch below.
                using (Py.GIL())
                {
                    ExecutePythonCode(DA);
                }
                // Only set to Ready if no error occurred during execution
                if (Message == "RUN")
                    Message = "Ready";
            }
            catch (Exception ex_outer)
            {
                // Exceptions from taking the GIL or from ExecutePythonCode end up here and are
                // reported as an Error runtime message.
                Message = "Setup Exception";
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Unexpected error during execution setup: {ex_outer.Message}");
            }
        }
    }
}
