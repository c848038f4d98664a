using System;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using GhostWriter.Properties; // For resources

namespace GhostWriter
{
    // Grasshopper component for running Python scripts with full editor features
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private string PythonExecutablePath { get; set; } = Environment.OSVersion.Platform == PlatformID.Win32NT ? "python" : "python3";
        
        // Track Python environment setup state to avoid redundancy
        private bool IsPythonEnvSetupComplete { get; set; } = false;
        private string ConfiguredPythonPath { get; set; } = string.Empty;
      
        #region Component Identity
        public CodeIDEPythonComponent()
            : base(
                  "GhostPy",
                  "GhostPy",
                  "GitHub Repo: https://code.example/sample-user/script-editor\n" +
                  "Contributed by: [Sample Author](https://code.example/sample-user)\n" +
                  "\nAcknowledgment:\n" +
                  "This repository is derived from [UpstreamLab](https://code.example/upstream-lab/editor), which in turn is based on [OriginLab](https://code.example/origin-lab).\n" +
                  "- Modifications in this version:\n" +
                  "  - Introduced a dropdown menu for version selection.\n" +
                  "  - Added automatic error checks during the build process.\n" +
                  "\n" +
                  "Special thanks to the contributions of the original creators for their work.",
                  "Core", "Script")
        {
        }
    /// <summary>
    /// Gets a unique GUID for this component instance.
    /// </summary>
    public override System.Guid ComponentGuid => new System.Guid("2174D3F0-BAFB-469C-9B3D-C7B4D39884FE");
        #endregion

        #region Python-specific execution and parameter handling

        /// <summary>
        /// Ensures the Python executable path is valid and the DLL is loaded
        /// </summary>
        private void EnsurePythonEnvironmentSetup()
        {
            // Skip if the Python environment is already confirmed to be set up
            if (IsPythonEnvSetupComplete && !string.IsNullOrWhiteSpace(ConfiguredPythonPath))
            {
                // Double-check that the Python engine is actually initialized
                if (PythonEngine.IsInitialized)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Python environment already configured");
                    return; // Environment is already set up properly
                }
            }
            
            // Validate state that may have changed - e.g., if PythonEngine was closed
            if (IsPythonEnvSetupComplete)
            {
                try 
                {
                    // Check if the python environment is still valid
                    using (Py.GIL())
                    {
                        dynamic sys = Py.Import("sys");
                        // Just a simple operation to check if engine is responsive
                        string version = sys.version;
                        // Environment is still valid
                        return;
                    }
                }
                catch (Exception ex) 
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Python environment was closed: " + ex.Message);
                    IsPythonEnvSetupComplete = false; // Engine was closed, need to reinitialize
                }
            }
            
            // Try to get the Python path from the manager first
            string pythonPath = null;
            
            try
            {
                // Use the StaticPythonManager to get the currently configured Python path
                pythonPath = StaticPythonManager.CurrentPythonPath;
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Using Python path from Python Manager: " + pythonPath);
            }
            catch
            {
                // Use the default Python path
                pythonPath = PythonExecutablePath; // Make sure it's set to the latest default
            }
            
            // Resolve the Python path if needed (handles PATH lookups)
            var resolvedPath = ComponentResolutionUtility.ResolvePythonPath(pythonPath);
            if (resolvedPath.HasValue && !string.IsNullOrEmpty(resolvedPath.Value.Path))
            {
                pythonPath = resolvedPath.Value.Path;
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Using resolved Python path: " + pythonPath);
                
                // Update the PythonExecutablePath to use the resolved path
                PythonExecutablePath = pythonPath;
            }
            
            // Always validate and update if needed - Python executable can change between script versions
            try
            {
                // This forces reconfiguration of Python.NET to use the correct Python DLL
                PythonConfigurator.EnsurePythonForDotNet(pythonPath);
                
                // Add appropriate message based on whether this is first-time setup or reconfiguration
                if (!IsPythonEnvSetupComplete)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Configured Python DLL for executable: " + pythonPath);
                }
                else
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Updated Python DLL for new executable: " + pythonPath);
                }
                
                // Mark the Python environment as confirmed and remember the path we're using
                IsPythonEnvSetupComplete = true;
                ConfiguredPythonPath = pythonPath; // Track which Python path was configured
                
                                 var verificationResult = ComponentResolutionUtility.VerifyPythonDirectory(ConfiguredPythonPath);
                if (!verificationResult.Success)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Possible Python environment issue: {verificationResult.ErrorMessage}");
                }
            }
            catch (Exception confEx)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Failed to configure Python.NET: {confEx.Message}");
                IsPythonEnvSetupComplete = false; // Reset the setup flag since configuration failed
                ConfiguredPythonPath = string.Empty;
            }
        }

        /// <summary>
        /// Resolves a Python file path, handling module imports with dots (e.g., "my_module.script.py")
        /// </summary>
        private string ResolvePythonFilePath(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || System.IO.File.Exists(filePath))
                return filePath;
            
            // Check if this is a module import path with dots (assuming it can't have dots in the filename)
            string resolvedPath = filePath;
            if (filePath.Contains(".") && !filePath.EndsWith(".py")) 
            {
                // This might be a module path - convert dots to directory separators and add .py
                resolvedPath = filePath.Replace('.', System.IO.Path.DirectorySeparatorChar) + ".py";
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Converted module path to file path: " + resolvedPath);
            }
            else if (filePath.Contains(".") && filePath.EndsWith(".py"))
            {
                // This might be a module path with .py extension but dots instead of directory separators
                resolvedPath = filePath.Substring(0, filePath.Length - 3).Replace('.', System.IO.Path.DirectorySeparatorChar) + ".py";
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Converted module path to file path: " + resolvedPath);
            }
            else if (!filePath.EndsWith(".py") && 
                    (System.IO.Path.GetFileName(filePath).Contains(".") || 
                     filePath.Contains(System.IO.Path.DirectorySeparatorChar) ||
                     filePath.Contains(System.IO.Path.AltDirectorySeparatorChar)))
            {
                // This might be a file path without extension that looks like a module path
                resolvedPath = filePath + ".py";
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Added .py extension to file path: " + resolvedPath);
            }
            
            // Try to resolve the possibly transformed path
            if (resolvedPath != filePath && System.IO.File.Exists(resolvedPath))
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Resolved path found: " + resolvedPath);
                return resolvedPath;
            }
            
            // Check if file exists relative to current script
            string currentScriptPath = null;
            string[] possibleFilePaths = {
                FilePath + ".py",         
                FilePath + "(formerly)",
                FilePath
            };
            
            if (GhPath.IsPathGH_Readable())
            {
                // Use standard PythonScriptingHelper since it's for this specific component
                currentScriptPath = PythonScriptingHelper.GetGHdocPath(this, possibleFilePaths);
            }
            
            // If we found a current script path, try to resolve the target file relative to it
            if (currentScriptPath != null)
            {
                // Try the original path first
                string combinedPath = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(currentScriptPath),
                    filePath
                );
                
                if (System.IO.File.Exists(combinedPath))
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "File found relative to script: " + combinedPath);
                    return combinedPath;
                }
                
                // Try the resolved path as well
                if (resolvedPath != filePath)
                {
                    string combinedResolvedPath = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(currentScriptPath),
                        resolvedPath
                    );
                    
                    if (System.IO.File.Exists(combinedResolvedPath))
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "File found relative to script: " + combinedResolvedPath);
                        return combinedResolvedPath;
                    }
                }
            }
            
            return filePath;
        }

        #endregion

        #region Python-specific event handlers

        /// <summary>
        /// Gets the file filter string for the Python component
        /// </summary>
        /// <returns>File filter string for Python files</returns>
        protected override string GetComponentSpecificFileFilter()
        {
            return "Python Files|*.py|All Files|*.*";
        }

        /// <summary>
        /// Gets the Run with message dropdown values for the Python component
        /// </summary>
        /// <returns>An array of strings containing the Python executable paths</returns>
        protected override string[] GetComponentSpecificDropdownValues()
        {
            // Return the most recent list of detected Python installations
            // This list is updated when the app starts and whenever new Python installations are detected
            string[] freshInstalls = null;
            
            // Try to get the most up-to-date installations using ComponentResolutionUtility
            try {
                freshInstalls = ComponentResolutionUtility.GetAvailablePythonInstallsForDropdown();
            }
            catch (Exception ex) {
                #if DEBUG
                System.Diagnostics.Debug.WriteLine($"[CodeIDEPythonComponent] Error getting fresh installations: {ex.Message}");
                #endif
                freshInstalls = null;
            }
            
            // If we got fresh installations, return them
            if (freshInstalls != null && freshInstalls.Length > 0) {
                return freshInstalls;
            }
            
            // Otherwise, check if we have cached installations
            if (cachedDropdownItems != null && cachedDropdownItems.Length > 0) {
                return cachedDropdownItems;
            }
            
            // Last resort - use the default
            #if DEBUG
            System.Diagnostics.Debug.WriteLine("[CodeIDEPythonComponent] No installations found, using defaults");
            #endif
            return new string[] { "python", "python3" };
        }

        /// <summary>
        /// Handles the Run with message dropdown changed event for the Python component
        /// </summary>
        /// <param name="sender">The dropdown control</param>
        /// <param name="e">Event arguments</param>
        protected override void OnComponentSpecificDropdownChanged(DropDown sender, EventArgs e)
        {
            // Reset our setup flags to ensure we reconfigure Python with the new executable
            IsPythonEnvSetupComplete = false;
            ConfiguredPythonPath = string.Empty;

            // Update Run with message based on Python installation path
            if (sender.SelectedIndex == sender.Items.Count - 1)
            {
                // User selected "Select Other"
                using (var openFileDialog = PythonScriptingHelper.CreatePythonExecutableFileDialog())
                {
                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string pythonPath = openFileDialog.FileName;
                        
                        // Store the absolute path
                        PythonExecutablePath = pythonPath;
                        
                        // Don't update the UI, just keep the "Select Other" option
                        // This allows the user to browse again later
                        
                        // Just store this as custom path but don't update UI
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Selected Python executable: " + pythonPath);
                        
                        // Try to update the Python runtime immediately
                        try
                        {
                            // Store the path in the StaticPythonManager
                            StaticPythonManager.CurrentPythonPath = pythonPath;
                            
                            // Try to configure Python.NET immediately (if possible)
                            if (!PythonEngine.IsInitialized)
                            {
                                PythonConfigurator.EnsurePythonForDotNet(pythonPath);
                                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Configured Python runtime for selected executable");
                            }
                            else
                            {
                                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Python engine already initialized, will use new path on next run");
                            }
                        }
                        catch (Exception ex)
                        {
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Python configuration note: " + ex.Message);
                        }
                        
                        // Reselect the "Select Other" option
                        sender.SelectedIndex = sender.Items.Count - 1;
                        
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Python environment will be updated on next script run");
                    }
                }
            }
            else if (sender.SelectedItem != null)
            {
                // Store the selected value
                string selectedPath = sender.SelectedItem.Text;
                
                // Add runtime message for feedback
                #if DEBUG
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, $"Python path changed from {PythonExecutablePath} to {selectedPath}");
                #endif
                
                // Always update PythonExecutablePath with the new selection unless it's a named version like "Python 3.9 (v1)"
                if (!selectedPath.Contains(" (v") && !selectedPath.Contains("Python 3."))
                {
                    // This is likely an actual Python executable path, update PythonExecutablePath
                    PythonExecutablePath = selectedPath;
                }
                
                // If it's a full path to a Python executable, resolve it immediately
                if (System.IO.Path.IsPathRooted(selectedPath) || 
                    selectedPath.IndexOf("python", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Pass the selected path to see if we need to resolve it
                    var resolvedPath = ComponentResolutionUtility.ResolvePythonPath(selectedPath);
                    
                    // If resolution successful, use the resolved path
                    if (resolvedPath.HasValue && !string.IsNullOrEmpty(resolvedPath.Value.Path))
                    {
                        // Store both the resolved path and keep the original selection
                        PythonExecutablePath = resolvedPath.Value.Path;
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, $"Python Configuration: Selected and resolved Python from dropdown: {resolvedPath.Value.Path}");
                        
                        // Store in the manager
                        StaticPythonManager.CurrentPythonPath = resolvedPath.Value.Path;
                    }
                }
            }
        }
        
        #endregion
    }
}
