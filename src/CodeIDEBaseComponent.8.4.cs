using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace GhostWriter
{
    /// <summary>
    /// Base class for components that need IDE functionality
    /// Self-contained implementation without dependency on shared IDE
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Get the scripts folder path based on whether Constructor Mode is enabled
        /// </summary>
        protected string GetScriptsFolderPath()
        {
            try
            {
                // Constructor Mode ignores the saved preference and always resolves to
                // Content/Resources beside the plugin assembly.
                if (Owner.ConstructorMode)
                {
                    // Use Grasshopper Resources folder
                    string pluginFolder = System.IO.Path.GetDirectoryName(typeof(CodeIDEBaseComponent).Assembly.Location);
                    return System.IO.Path.Combine(pluginFolder, "Content", "Resources");
                }
                else
                {
                    // Use user scripts folder - check saved preference first
                    string savedPath = GhostWriterCore.LoadScriptsFolderPreference();
                    // A null or empty preference falls through to the environment-based default.
                    if (!string.IsNullOrEmpty(savedPath))
                    {
                        return savedPath;
                    }

                    // Default based on environment
                    string environment = GhostWriterCore.GetGhostWriterStatus();
                    return GhostWriterCore.GetScriptsFolder(environment);
                }
            }
            catch (Exception ex)
            {
                Logger.Warning($"Error getting scripts folder: {ex.Message}");
                // On failure this returns an empty string, so callers get a path relative to the
                // working directory rather than an exception.
                return "";
            }
        }

        /// <summary>
        /// Get the script file path for this component
        /// </summary>
        protected string GetScriptFilePath()
        {
            try
            {
                string scriptsFolder = GetScriptsFolderPath();
                // With an empty folder this yields just "<ComponentName>.cs".
                return System.IO.Path.Combine(scriptsFolder, $"{ComponentName}.cs");
            }
            catch (Exception ex)
            {
                Logger.Warning($"Error getting script file path: {ex.Message}");
                return "";
            }
        }

        /// <summary>
        /// Enumerate the script file of this component when the scripts folder exists
        /// </summary>
        protected IEnumerable<string> GetScriptFilePaths()
        {
            if (ScriptFolderPathExist())
            {
                yield return GetScriptFilePath();
            }
        }

        /// <summary>
        /// Flag to prevent saving during loading process
        /// When true, OnScriptChanged() will not trigger disk I/O operations
        /// </summary>
        private bool _isLoading;

        // Debounce mechanism for file saves
        private DateTime _lastDocumentModified = DateTime.MinValue;
        private bool _isUserDocumentModified = false;
        private bool _isSavePending = false;
        private readonly TimeSpan _saveDelay = TimeSpan.FromMilliseconds(100);

        /// <summary>
        /// Call this method when program initialization is complete to enable deferred script changes.
        /// This is a template method that can be extended by derived components for additional initialization.
        /// </summary>
        public virtual void CompleteGhostWriterInit()
        {
            // Must be cleared before OnScriptChanged runs, since the loading flag is what
            // suppresses disk writes.
            _isLoading = false;
            Logger.Debug($">>> [Init] '{Name}' Loading complete, CompleteCodeIDEInit called.");

            // Check flag after loading complete
            if (_isUserDocumentModified)
            {
                // Flushes the change that was recorded during loading; nothing is saved if the
                // document stayed untouched.
                OnScriptChanged(false);
            }
        }

        public bool IsInitializationCompleted()
        {
            return !_isLoading;
        }

    /// <summary>
    /// Called when the Grasshopper document is modified.
    /// Checks for changes and triggers script saving if needed.
    /// </summary>
    private void GhostWriterOnDocumentModified(object sender, GH_DocModifiedEventArgs e)
    {
        // Ignore changes during loading
        if (_isLoading)
        {
            // Records that the document changed while loading, so CompleteGhostWriterInit can
            // perform the deferred save once loading ends.
            _isUserDocumentModified = true;
            return;
        }

        // Fast path: no relevant changes
        if (!_isUserDocumentModified)
        {
            return;
        }

        // UtcNow keeps the debounce interval immune to local clock shifts; _lastDocumentModified
        // starts at MinValue so the first change after loading always passes.
        DateTime now = DateTime.UtcNow;

        // Debounce: ignore rapid consecutive changes
        if (now - _lastDocumentModified < _saveDelay)
        {
            // Defer one save so the latest change within the interval is still written
            if (!_isSavePending)
            {
                _isSavePending = true;
                TaskScheduler scheduler = SynchronizationContext.Current != null
                    ? TaskScheduler.FromCurrentSynchronizationContext()
                    : TaskScheduler.Current;
                Task.Delay(_saveDelay).ContinueWith(_ =>
                {
                    _isSavePending = false;
                    _lastDocumentModified = DateTime.UtcNow;
                    OnScriptChanged(false);
                }, scheduler);
            }
            return;
        }

        _lastDocumentModified = now;

        // Execute script change with proper error handling
        OnScriptChanged(false);
    }

    /// <summary>
    /// Update the component's name based on the script filename
    /// </summary>
    protected void UpdateComponentName()
    {
        try
        {
            string scriptPath = GetScriptFilePath();
            // Reads the name back from the path built from ComponentName, so it only changes if
            // ComponentName held path separators or an extension.
            ComponentName = System.IO.Path.GetFileNameWithoutExtension(scriptPath);
            this.Name = ComponentName;
            
            Logger.Debug($"Updated component name to: {this.Name}");
        }
        catch (Exception ex)
        {
            Logger.Warning($"Error updating component name: {ex.Message}");
        }
    }
    }
}
