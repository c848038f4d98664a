using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.Json;
using System.Runtime.InteropServices;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using GhostWriter.Properties;
using GH_IO.Serialization;
using System.Security.Cryptography;


namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        protected List<Param_GenericObject> maintainedParameters = new List<Param_GenericObject>();

        private Eto.Forms.ContextMenu componentContextMenu;
        /// <summary>
        /// Order matters: inputs and outputs are rebuilt after ScriptExists is refreshed, since
        /// they may depend on it.
        /// </summary>
        private void UpdateAllParameters()
        {
            UpdateScriptExists();
            UpdateInputParameters();
            UpdateOutputParameters();
        }

        protected CodeIDEBaseComponent(string name, string nickname, string description, string category, string subcategory)
            : base(name, nickname, description, category, subcategory)
        {
            // Initialize the content manager with default files
            fileManager.AddFile(defaultScriptFileName);
            fileManager.AddFile(defaultCodeFileName);
            // Both default files are registered up front so the script file can be made active
            // immediately after construction.
            fileManager.ActiveFileName = defaultScriptFileName;

        }

        // File information cache for file explorer display
        private Dictionary<string, FileInfo> fileInfoCache = new Dictionary<string, FileInfo>();
        private DateTime lastFileListRefresh = DateTime.MinValue;
        /// <summary>
        /// Upper bound on how often the file list is rebuilt; 500 ms means at most two refreshes
        /// per second.
        /// </summary>
        private const int FILE_REFRESH_THROTTLE_MS = 500; // Don't refresh more than once per 500ms

        public override bool Write(GH_IWriter writer)
        {
            base.Write(writer);
            writer.SetBoolean("IsAutomatic", IsAutomatic);
            writer.SetGuid("Identification", RuntimeGuid);
            writer.SetBoolean("ScriptExists", ScriptExists);
            writer.SetInt32("FileSystemWatcherMode", (int)FileSystemWatcherMode);

            return true;
        }

        public override bool Read(GH_IReader reader)
        {
            base.Read(reader);
            // These keys must match the ones written in Write exactly; GetBoolean and GetGuid are
            // not the Try variants, so a document lacking them is not handled the way the watcher
            // mode is.
            IsAutomatic = reader.GetBoolean("IsAutomatic");
            RuntimeGuid = reader.GetGuid("Identification");
            ScriptExists = reader.GetBoolean("ScriptExists");
            // TryGetInt32 leaves fileSystemWatcherModeInt unchanged when the key is absent, so
            // documents saved without this key keep the field's current value rather than failing
            // the read.
            reader.TryGetInt32("FileSystemWatcherMode", ref fileSystemWatcherModeInt);
            // Restore file system watcher mode after deserialization
            FileSystemWatcherMode = (FileSystemWatcherMode)fileSystemWatcherModeInt;
            return true;
        }

        /// <summary>
        /// Executes the component's main scripting functionality using the iconic background threading approach.
        /// This method controls the complete execution lifecycle to avoid cross-thread access violations.
        /// The pattern here is: set up cancellation -> start background task -> monitor completion -> update UI.
        /// The background task is waited on before this method returns, so DA stays valid
        /// while the script sets its outputs.
        /// </summary>
        /// <param name="DA">The data access interface for Grasshopper components</param>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // The solve waits for the task, so outputs set on DA land within this solve; any
            // exception inside is only logged, never surfaced to the canvas.
            Task.Run(async () =>
            {
                // Handle script initialization regardless of FileSystemWatcher state
                InitializeScript_IfNeeded();

                // Wait for any file write operations to complete before compiling
                await fileManager.WaitForWritesAsync();

                // Handle script compilation based on automatic mode (works regardless of FileSystemWatcher state)
                if (IsAutomatic && !Recompile)
                {
                    Recompile = true;
                    CompleteScript();
                }

                // Execute script asynchronously with its own cancellation token
                var scriptTask = HandleUserScriptAsync(DA);
                // The token only stops this task if cancelled before it starts; once running,
                // CreateParameterData must observe cancellation itself.
                var parameterTask = Task.Run(() => CreateParameterData(), DestroyParameterTokenSource.Token);

                try
                {
                    // The script task is awaited first, so if it throws, parameterTask is never
                    // awaited and its own failure goes unobserved.
                    await scriptTask;
                    await parameterTask;
                }
                catch (OperationCanceledException)
                {
                    // Script was cancelled - this is expected when cancellation is requested
                    Logger.Log(Language.GetString("CODEIDEBASECOMPONENT_SCRIPT_CANCELLED"));
                }
                catch (Exception ex)
                {
                    // Log unexpected errors but don't re-throw to prevent component crash
                    Logger.Log(string.Format(Language.GetString("CODEIDEBASECOMPONENT_ERROR_EXECUTING_SCRIPT"), ex.Message));
                }
            }).GetAwaiter().GetResult();
        }

        public virtual void InitializeScript_IfNeeded()
        {
            if (!ScriptExists) { return; }
            if (fileManager.HasFile(defaultScriptFileName)) { return; }
            // Only in AllFiles watcher mode does a saved component with no in-memory script get
            // its default script file removed and an empty code file created; other modes leave
            // disk untouched.
            if (fileSystemWatcherModeInt != (int)FileSystemWatcherMode.AllFiles) { return; }

            if (File.Exists(directoryManager.DefaultScriptPath))
                File.Delete(directoryManager.DefaultScriptPath);
            if (!File.Exists(directoryManager.DefaultCodePath))
                File.Create(directoryManager.DefaultCodePath).Dispose();
        }

        protected override void AttachRuntimeControlsToDocument()
        {
            // Left empty so the base class attaches no runtime controls to the document.
            return;
        }

        /// <summary>
        /// Overrides the default context menu to add GhostWriter-specific options.
        /// Creates an Eto context menu with Open Script and other script management options.
        /// </summary>
        protected override Eto.Forms.ContextMenu? Menu_CustomisePrimaryComponentContextMenu()
        {
            // Clear any existing menu items to start fresh
            componentContextMenu?.Items.Clear();
            // Items are rebuilt on every open, which is why the menu is cleared first; skipping
            // the clear would duplicate every entry each time the menu is shown.
            RefreshContextMenu();

            // Return our custom Eto context menu
            return componentContextMenu;
        }

        /// <summary>
        /// Prepares Eto context menu for display with GhostWriter-specific options.
        /// Creates and configures menu items for script management.
        /// </summary>
        private void RefreshContextMenu()
        {
            // Create context menu if it doesn't exist
            if (componentContextMenu == null)
            {
                componentContextMenu = new Eto.Forms.ContextMenu();
            }
            // Create the "Open Script" button as a menu item
            var openButton = new Eto.Forms.ButtonMenuItem();
            openButton.Text = Language.GetString( "COMPONENTBUILDER_OPEN_SCRIPT_BUTTON");
            openButton.Click += (s, e) => OpenUserScriptFile(this, e);
            componentContextMenu.Items.Add(openButton);

            // Create the "Reset" button as a menu item
            var resetButton = new Eto.Forms.ButtonMenuItem();
            resetButton.Text = Language.GetString( "COMPONENT_RESET");
            resetButton.Click += (s, e) => ResetUserScript(this);
            componentContextMenu.Items.Add(resetButton);

            // Create the "Remove Non-Essential Files" button as a menu item
            var removeNonEssentialButton = new Eto.Forms.ButtonMenuItem();
            removeNonEssentialButton.Text = Language.GetString("GENERIC_REMOVE_NON_ESSENTIAL_FILES_BUTTON");
            removeNonEssentialButton.Click += (s, e) => RemoveNonEssentialFiles(this);
            componentContextMenu.Items.Add(removeNonEssentialButton);

            // Create the "Script Packages" menu as a dropdown with submenu items
            var scriptPackagesMenu = new Eto.Forms.ButtonMenuItem();
            scriptPackagesMenu.Text = Language.GetString("GENERIC_PACKAGES_BUTTON");
            
            // Add "Browse Packages" submenu item
            var browsePackagesMenuItem = new Eto.Forms.ButtonMenuItem();
            browsePackagesMenuItem.Text = Language.GetString("GENERIC_BROWSE_PACKAGES_BUTTON");
            // The handler is async void in effect, so exceptions thrown by the package commands
            // are not caught by the menu.
            browsePackagesMenuItem.Click += async (s, e) => await BrowsePackagesCommandAsync();
            scriptPackagesMenu.Items.Add(browsePackagesMenuItem);
            
            // Add "Remove Package" submenu item
            var removePackageMenuItem = new Eto.Forms.ButtonMenuItem();
            removePackageMenuItem.Text = Language.GetString("GENERIC_REMOVE_PACKAGE_BUTTON");
            removePackageMenuItem.Click += async (s, e) => await RemovePackageCommandAsync();
            scriptPackagesMenu.Items.Add(removePackageMenuItem);
            
            // Add the Script Packages menu to the main context menu
            componentContextMenu.Items.Add(scriptPackagesMenu);
        }

    
    }
}
