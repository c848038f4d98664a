/*
 * Registers a Rhino plug-in whose commands start external GhostWriter executables, and declares a
 * Grasshopper component type. GhostWriterPluginV05 builds a tree of per-user folders, and the
 * launcher classes join those folders with executable names to locate sidecar_app.exe and
 * coordinator_app.exe. Each Rhino command calls a static launcher. The launcher checks that the
 * file exists, starts it as a windowless process with its folder as working directory, and reports
 * problems in message boxes. The command then turns the returned bool into Result.Success or
 * Result.Failure. All paths are static fields computed once at type initialization, so the order
 * in which they are declared matters.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using Python.Runtime;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using Environment = System.Environment;

namespace GhostWriter
{
    #region Rhino GhostWriter IDE - RHINO

    /// <summary>
    /// Holds the root folder layout that the launcher classes build their paths from.
    /// </summary>
    public class GhostWriterPluginV05 : Rhino.PlugIns.PlugIn
    {
        public static string MODULE_NAME = "GhostWriter";

        #region GHOST WRITER PATHS
        /// <summary>
        /// Root of all per-user folders, for example &lt;profile&gt;\.ghostwriter_v05. Static
        /// initializers run in textual order, so this field must stay above the fields that combine
        /// onto it; otherwise they would read null and Path.Combine would throw during type
        /// initialization.
        /// </summary>
        public static string GHOST_WRITER_PATH = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
            ".ghostwriter_v05"
        );

        public static string GHOST_WRITER_STANDALONE_PATH = Path.Combine(
            GHOST_WRITER_PATH,
            "standalone"
        );

        public static string GHOST_WRITER_SCRIPT_PATH = Path.Combine(
            GHOST_WRITER_PATH,
            "script"
        );

        public static string GHOST_WRITER_SYSTEM_PATH = Path.Combine(
            GHOST_WRITER_PATH,
            "system"
        );
        #endregion

        #region STANDALONE PATHS
        /// <summary>
        /// Resolves to &lt;root&gt;\standalone\_scripts_, the folder in which both launched
        /// executables are looked up.
        /// </summary>
        public static string SCRIPT_STANDALONE_FOLDER = Path.Combine(
            GHOST_WRITER_STANDALONE_PATH,
            "_scripts_"
        );
        #endregion
    }
    #endregion



    #region RHINOCERROS COMMANDS

    #region GW CONFIGURE NGET
    /// <summary>
    /// Rhino command GWConfigureNGet; all of its work is delegated to NugetConfigurator.
    /// </summary>
    public class GWConfigureNGet : Command
    {
        #region Properties ==========================

        /// <summary>
        /// Rhino creates the command object itself, and storing it here gives static code access to
        /// that registered instance.
        /// </summary>
        public GWConfigureNGet()
        {
            Instance = this;
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "GWConfigureNGet"; }
        }

        public static GWConfigureNGet Instance
        { get; private set; }
        #endregion

        #region Methods ==========================

        /// <summary>
        /// Called when the command is run.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // There is no try block here, so an exception from the configurator propagates out of
            // RunCommand to Rhino; otherwise the command always reports Success.
            var nugetconfigurator = new NugetConfigurator();
            nugetconfigurator.SetNugetCerProxyVariables();

            return Result.Success;
        }
        #endregion
    }
    #endregion

    #region GW CONFIGURE PYTHON
    /// <summary>
    /// Rhino command that starts the coordinator executable through PythonConfigurator.
    /// </summary>
    public class GWConfigurePython : Command
    {
        #region Properties ==========================

        public GWConfigurePython()
        {
            Instance = this;
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "GWConfigurePython"; }
        }

        public static GWConfigurePython Instance
        { get; private set; }
        #endregion

        #region Methods ==========================

        /// <summary>
        /// Called when the command is run.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Both a thrown exception and a false return map to Result.Failure; the exception
            // message goes only to Console.
            try
            {
                // ____________
                // launch coordinator
                bool res = PythonConfigurator.LaunchPythonGWCoordinator();
                if (res == true)
                    return Result.Success;
                else
                    return Result.Failure;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error configuring Python: {ex.Message}");
                return Result.Failure;
            }
        }
        #endregion
    }
    #endregion

    #region GW LAUNCH ADE
    /// <summary>
    /// Command to launch the GhostWriter IDE application.
    /// This class represents the Rhino command that will be recognized as "GWLaunchADE" in Rhino.
    /// </summary>
    public class GWLaunchADE : Command
    {
        #region Properties ==========================

        /// <summary>
        /// Same pattern as the other commands: the instance Rhino constructs is kept in the static
        /// Instance property.
        /// </summary>
        public GWLaunchADE()
        {
            Instance = this;
        }

        public static GWLaunchADE Instance
        { get; private set; }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "GWLaunchADE"; }
        }
        #endregion

        #region Methods ==========================

        /// <summary>
        /// Called when the command is run.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The launcher shows its own message boxes, so this catch only logs to Console and
            // maps the error to Result.Failure.
            try
            {
                // ____________
                // launch editor
                bool res = GhostWriterIDE.LaunchGhostWriterIDE();
                if (res == true)
                    return Result.Success;
                else
                    return Result.Failure;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error running GhostWriterApp: {ex.Message}");
                return Result.Failure;
            }
        }
        #endregion
    }

    /// <summary>
    /// Contains methods for launching the GhostWriter application via its sidecar executable.
    /// </summary>
    public static class GhostWriterIDE
    {
        #region Properties ==========================

        #region PLUGIN FOLDERS
        /// <summary>
        /// Per-user Rhino 8 plug-in folder for this module, e.g.
        /// %AppData%\McNeel\Rhinoceros\8.0\Plug-ins\GhostWriter. It must stay declared before
        /// ROOT_DIR_SIDE_PATH, which is built from it.
        /// </summary>
        public static string PLUGIN_FOLDER = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "McNeel",
            "Rhinoceros",
            "8.0",
            "Plug-ins",
            GhostWriterPluginV05.MODULE_NAME
        );
        #endregion

        #region ROOT DIR APP
        public static string ROOT_DIR_APP_PATH = Path.Combine(
            GhostWriterPluginV05.GHOST_WRITER_STANDALONE_PATH,
            "_editor_script_"
        );

        public static string ROOT_DIR_SIDE_PATH = Path.Combine(
            PLUGIN_FOLDER,
            "_resources_",
            "haribo_2_0"
        );

        public static string ROOT_DIR_ASSETS_PATH = System.IO.Path.Combine(
            ROOT_DIR_SIDE_PATH,
            "assets"
        );
        #endregion

        #region SIDECAR
        public static string SIDECAR_FILE_NAME = "sidecar_app.exe";
        /// <summary>
        /// Combines SCRIPT_STANDALONE_FOLDER with the executable name, giving
        /// &lt;root&gt;\standalone\_scripts_\sidecar_app.exe.
        /// </summary>
        public static string SIDECAR_APP_PATH = Path.Combine(
            GhostWriterPluginV05.SCRIPT_STANDALONE_FOLDER,
            SIDECAR_FILE_NAME
        );
        /// <summary>
        /// Spelled out literally rather than built from GhostWriterPluginV05, yet it resolves to
        /// the same folder as SCRIPT_STANDALONE_FOLDER. Changing the root folder name there will
        /// not move this working directory.
        /// </summary>
        public static string SIDECAR_DEFAULT_FOLDER = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
            ".ghostwriter_v05",
            "standalone",
            "_scripts_"
        );
        #endregion
        #endregion

        #region Instance Methods ==========================

        // LAUNCH GW IS AN APP
        public static bool LaunchGhostWriterIDE()
        {
            try
            {
                // Runs the sidecar with its own folder as the working directory, so relative paths
                // it opens resolve next to it.
                return ExecuteIDEApp(
                    scriptPath: SIDECAR_APP_PATH,
                    resDir: SIDECAR_DEFAULT_FOLDER
                );
            }
            catch (Exception ex)
            {
                // Reached only for exceptions that escape ExecuteIDEApp, which already handles
                // missing files and failures inside its own try block.
                LogError($"Unexpected error: {ex.Message}");

                // Ask user if they want to copy the error details
                DialogResult copyConfirmation = MessageBox.Show(
                    "An unexpected error occurred. Do you want to copy the error details to the clipboard?",
                    "GhostWriter Application - Error",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning
                );

                if (copyConfirmation == DialogResult.Yes)
                {
                    try
                    {
                        // Only the message text is copied, not the stack trace. Clipboard calls
                        // can throw, for example off an STA thread, hence the inner catch.
                        Clipboard.SetText(ex.Message);
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Failed to copy error details to clipboard");
                    }
                }
                return false;
            }
        }

        #region GENERAL FUNCTIONS

        // LAUNCH PROCESS BASED ON PROCESS INFO
        /// <summary>
        /// Executes the application based on the specified script path.
        /// </summary>
        public static bool ExecuteIDEApp(string scriptPath, string resDir, string workingDirectory = null)
        {

            // A missing executable is reported to the user and returns false without any start
            // attempt.
            if (!File.Exists(scriptPath))
            {
                MessageBox.Show(
                    $"Application script not found at: {scriptPath}",
                    "GhostWriter Application Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            try
            {
                Process app_process = new Process();
                // With UseShellExecute false, FileName is run directly as an executable, and
                // CreateNoWindow takes effect only in that mode.
                app_process.StartInfo = new ProcessStartInfo
                {
                    FileName = scriptPath,
                    WorkingDirectory = resDir,
                    CreateNoWindow = true,
                    UseShellExecute = false
                };
                app_process.Start();
                // Priority can be set only after Start, once a process handle exists. If this
                // throws, for instance because the process has already exited, the catch below
                // handles it like a start failure.
                app_process.PriorityClass = ProcessPriorityClass.High;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Error launching GhostWriter application: {ex.Message}",
                    "GhostWriter Application Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                LogError(ex.Message);
                return false;
            }
        }

        // LOGGER
        private static string consoleLogPath = "";

        /// <summary>
        /// Appends one line shaped like "[yyyy-MM-dd HH:mm:ss] ERROR: message" to consoleLogPath.
        /// Every exception is swallowed, so logging can never replace the error being handled.
        /// </summary>
        private static void LogError(string message)
        {
            try
            {
                string logEntry = $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] ERROR: {message}\n";
                File.AppendAllText(consoleLogPath, logEntry);
            }
            catch
            {
                // If we can't log the error, there's not much more we can do
            }
        }
        #endregion
        #endregion
    }
    #endregion

    #region CONFIGURE PYTHON
    /// <summary>
    /// Contains methods for configuring Python.
    /// </summary>
    public static class PythonConfigurator
    {
        #region Properties ==========================

        #region PLUGIN FOLDERS

        /// <summary>
        /// Same location as GhostWriterIDE.PLUGIN_FOLDER, computed independently, and it must
        /// precede ROOT_DIR_SIDE_PATH below for the same initialization-order reason.
        /// </summary>
        public static string PLUGIN_FOLDER = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "McNeel",
            "Rhinoceros",
            "8.0",
            "Plug-ins",
            GhostWriterPluginV05.MODULE_NAME
        );

        #endregion

        #region ROOT DIR APP

        /// <summary>
        /// &lt;root&gt;\standalone\_coordinator_script_, a sibling of the editor folder defined in
        /// GhostWriterIDE.
        /// </summary>
        public static string ROOT_DIR_APP_PATH = Path.Combine(
            GhostWriterPluginV05.GHOST_WRITER_STANDALONE_PATH,
            "_coordinator_script_"
        );

        public static string ROOT_DIR_SIDE_PATH = Path.Combine(
            PLUGIN_FOLDER,
            "_resources_",
            "haribo_2_0"
        );

        public static string ROOT_DIR_ASSETS_PATH = System.IO.Path.Combine(
            ROOT_DIR_SIDE_PATH,
            "assets"
        );
        #endregion

        #region PYTHON
        public static string PYTHON_PLATFORM = "x64";
        /// <summary>
        /// Python install root &lt;root&gt;\pythonHome; PYTHON_PATH points at python.exe directly
        /// inside it.
        /// </summary>
        public static string PYTHON_INSTALL_DIR = Path.Combine(
            GhostWriterPluginV05.GHOST_WRITER_PATH,
            "pythonHome"
        );
        public static string PYTHON_PATH = Path.Combine(
            PYTHON_INSTALL_DIR,
            "python.exe"
        );
        /// <summary>
        /// Resolves to the same folder as GhostWriterPluginV05.GHOST_WRITER_SCRIPT_PATH.
        /// </summary>
        public static string SCRIPT_FOLDER = Path.Combine(
            GhostWriterPluginV05.GHOST_WRITER_PATH,
            "script"
        );
        #endregion

        #region PYTHONGW COORDINATOR
        public static string PYTHON_GW_COORDINATOR_FILE_NAME = "coordinator_app.exe";
        /// <summary>
        /// Gives &lt;root&gt;\standalone\_scripts_\coordinator_app.exe, the same folder as the
        /// sidecar.
        /// </summary>
        public static string PYTHON_GW_COORDINATOR_APP_PATH = Path.Combine(
            GhostWriterPluginV05.SCRIPT_STANDALONE_FOLDER,
            PYTHON_GW_COORDINATOR_FILE_NAME
        );
        /// <summary>
        /// Equal in value to SCRIPT_STANDALONE_FOLDER, so the coordinator is both found and run
        /// from the shared _scripts_ folder.
        /// </summary>
        public static string PYTHON_GW_COORDINATOR_APP_DIR = Path.Combine(
            GhostWriterPluginV05.GHOST_WRITER_STANDALONE_PATH,
            "_scripts_"
        );
        #endregion
        #endregion

        #region Instance Methods ==========================

        // LAUNCH GW COORDINATOR
        public static bool LaunchPythonGWCoordinator()
        {
            // path hack
            string appScriptFolderPath = Path.Combine(
                PYTHON_GW_COORDINATOR_APP_DIR,
                "coordinator_app.exe"
            );

            // ExecuteApp catches its own start errors, so this handler covers only exceptions
            // raised outside that inner block.
            try
            {
                return ExecuteApp(
                    scriptPath: appScriptFolderPath,
                    resDir: PYTHON_GW_COORDINATOR_APP_DIR
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Error running GhostWriter Coordinator: {ex.Message}",
                    "GhostWriter Coordinator - ERROR",
                    MessageBoxButtons.OK
                );
                return false;
            }
        }

        #region GENERAL FUNCTION
        // LAUNCH PROCESS BASED ON PROCESS INFO
        public static bool ExecuteApp(string scriptPath, string resDir, string workingDirectory = null)
        {
            //_________________
            // check the script existence
            if (!File.Exists(scriptPath))
            {
                // Unlike GhostWriterIDE, the missing-file message has no title or icon and nothing
                // is logged.
                MessageBox.Show($"Application script not found at:\n{scriptPath}");
                return false;
            }

            try
            {
                // Create and configure the process
                Process app_process = new Process();
                // Same start settings as GhostWriterIDE.ExecuteIDEApp, except that no priority
                // change follows Start, so the coordinator keeps its default priority.
                app_process.StartInfo = new ProcessStartInfo
                {
                    FileName = scriptPath,
                    WorkingDirectory = resDir,
                    CreateNoWindow = true,
                    UseShellExecute = false
                };
                // Returns as soon as the process has started; it does not wait for the coordinator
                // to exit or inspect its exit code.
                app_process.Start();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Error launching GhostWriter application:\n{ex.Message}",
                    "Launch Error GhostWriter Coordinator"
                );
                return false;
            }
        }
        #endregion
        #endregion
    }
    #endregion

    #endregion

    #region GHOST WRITER IDE - GRASSHOPPER
    #region CODE GHOST WRITER ADE COMPONENT
    [ComponentVersion(
        introduced: "0.5.24a"
    )]
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

    }
    #endregion
    #endregion
}
