/*
 * Holds shared state and helpers for an abstract Grasshopper component whose inputs can be added
 * and removed. It lazily loads agent instructions from an embedded resource and edits them in a
 * modal Eto dialog. A second Eto dialog, using Windows Forms file pickers, chooses an existing
 * script file or creates one through WriteScriptFile. Two methods find a folder holding
 * nuget.config from paths in GhostWriterSettings, caching hits in static fields shared by every
 * instance. The rest is path, Python and UI state used by the other parts of the class.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis.CSharp;
using Python.Runtime;
using Eto.Drawing;
using Eto.Forms;
using GhostWriter.Models;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Static, so one successful discovery by GetNugetPath serves every instance for the life
        /// of the process; it holds the folder that contains nuget.config, not the file path.
        /// </summary>
        private static string CachedNugetPath = null;
        /// <summary>
        /// Static cache for SysGetNugetPath, likewise shared by all instances and holding a folder.
        /// </summary>
        private static string CachedSysNugetPath = null;

        private string _cachedDefaultAgentInstructions = null;

        /// <summary>
        /// The system instruction for the AI agent, used as the default text in the UI.
        /// </summary>
        public string DefaultAgentInstructions
        {
            // Loads once per instance: the first read fills the cache, and later reads return it
            // unchanged.
            get
            {
                if (_cachedDefaultAgentInstructions == null)
                {
                    try
                    {
                        Assembly asm = Assembly.GetExecutingAssembly();
                        // Matches by suffix because manifest resource names carry a namespace
                        // prefix; the first match wins if several end the same way.
                        string resourceName = asm.GetManifestResourceNames()
                            .FirstOrDefault(n => n.EndsWith("GhostWriter.SystemInstructions.md"));

                        if (resourceName != null)
                        {
                            using (Stream stream = asm.GetManifestResourceStream(resourceName))
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                // TrimEnd removes trailing whitespace and newlines from the
                                // markdown text.
                                _cachedDefaultAgentInstructions = reader.ReadToEnd().TrimEnd();
                            }
                        }
                        else
                        {
                            // The error text is cached like real content, so a missing resource is
                            // not looked up again and the message becomes the default instruction
                            // text.
                            _cachedDefaultAgentInstructions = "Error: Embedded resource 'GhostWriter.SystemInstructions.md' not found.";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any load failure is also cached as text, so the getter never throws and
                        // never retries.
                        _cachedDefaultAgentInstructions = $"Error loading agent instructions: {ex.Message}";
                    }
                }
                return _cachedDefaultAgentInstructions;
            }
        }

        /// <summary>
        /// Passes empty name, nickname, description, category and subcategory to GH_Component.
        /// </summary>
        public CodeIDEBaseComponent() : base(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Only the input side accepts new parameters; any output insert request is refused.
        /// </summary>
        public bool CanInsertParameter(GH_ParameterSide side, int index) => side == GH_ParameterSide.Input;
        /// <summary>
        /// Removal is allowed on either side and at any index.
        /// </summary>
        public bool CanRemoveParameter(GH_ParameterSide side, int index) => true;

        protected bool IsValidParameterType(IGH_Param param)
        {
            // Compares exact runtime types, so a subclass of one of these four parameter types is
            // rejected.
            return param.GetType() == typeof(Param_Boolean) ||
                   param.GetType() == typeof(Param_Integer) ||
                   param.GetType() == typeof(Param_String) ||
                   param.GetType() == typeof(Param_Culture);
        }

        /// <summary>
        /// The base returns null; derived components can override this virtual method to supply a
        /// parameter.
        /// </summary>
        public virtual IGH_Param CreateParameter(GH_ParameterSide side, int index)
        {
            return null;
        }

        /// <summary>
        /// Finds an input parameter of the same type and with the same name as the given one.
        /// </summary>
        protected IGH_Param FindMatchingInputParameter(IGH_Param param)
        {
            // Matching needs the exact same runtime type and an ordinal, case-sensitive name; the
            // first such input wins, and null comes back when none match.
            var paramType = param.GetType();
            return Params.Input.FirstOrDefault(p =>
                p.GetType() == paramType &&
                string.Equals(p.Name, param.Name, StringComparison.Ordinal));
        }

        protected string ScriptFileName;
        /// <summary>
        /// Defaults to a DynamicCodeComponent folder under the user's temp directory.
        /// </summary>
        protected string ScriptFolderPath = Path.Combine(Path.GetTempPath(), "DynamicCodeComponent");

        /// <summary>
        /// Yields the script file path when the script folder exists.
        /// </summary>
        protected IEnumerable<string> GetExistingScriptFilePaths()
        {
            // Lazily evaluated: the folder check runs only when the sequence is enumerated, and it
            // yields zero or one path; only the folder's existence is checked, not the file's.
            if (ScriptFolderPathExist())
                yield return GetScriptFilePath();
        }

        private string _pythonPath = null;
        public string PythonPath
        {
            get { return _pythonPath; }
            set { _pythonPath = value; }
        }

        /// <summary>
        /// The file name of the Python script to be executed.
        /// </summary>
        private string _pythonFileName = null;
        public string PythonFileName
        {
            get { return _pythonFileName; }
            set { _pythonFileName = value; }
        }

        /// <summary>
        /// The folder path where the Python script resides.
        /// </summary>
        private string _pythonFolderPath = null;
        public string PythonFolderPath
        {
            get { return _pythonFolderPath; }
            set { _pythonFolderPath = value; }
        }

        /// <summary>
        /// Nullable, so it stays null until some code stores a PythonExecutionStatus.
        /// </summary>
        public PythonExecutionStatus? CachedPythonAvailability = null;

        protected virtual void ClearErrorMessage() { }

        protected void TryUpdateInput(GH_Document doc, IGH_Param param, string name, bool forceHide = true)
        {
            // Only unconnected parameters are renamed; a wired input keeps its names so existing
            // links and labels stay as they are.
            if (param != null && param.SourceCount == 0)
            {
                param.NickName = name;
                param.Description = name;
                param.Name = name;
                // Marked optional so the component can still solve while the new input has no
                // data.
                param.Optional = true;

                // Schedules a solution 1 ms later that expires this component, so the new names
                // take effect without re-entering the current solution; with a null document
                // nothing is scheduled.
                doc?.ScheduleSolution(1, _ => ExpireSolution(true));
                if (forceHide) param.Hidden = true;
            }
        }

        private string AgentInstructions = string.Empty;

        /// <summary>
        /// Shows a dialog to edit the agent instructions, with a reset to the default text.
        /// </summary>
        protected void ShowAgentInstructionsDialog()
        {
            // Modal dialog with no cancel button: closing the window without OK leaves the stored
            // instructions unchanged.
            var dialog = new Dialog<bool> { Title = "Agent Instructions", Resizable = true };
            // An empty stored value shows the default instructions, so the user always starts from
            // non-empty text.
            var instructionsArea = new TextArea
            {
                Text = string.IsNullOrEmpty(AgentInstructions) ? DefaultAgentInstructions : AgentInstructions,
                Size = new Size(600, 400)
            };
            var resetButton = new Button { Text = "Reset" };
            var okButton = new Button { Text = "OK" };

            // Reset only replaces the text in the box; nothing is stored until OK is pressed.
            resetButton.Click += (s, e) =>
            {
                instructionsArea.Text = DefaultAgentInstructions;
            };

            okButton.Click += (s, e) =>
            {
                // The edited text is handed to SetAgentInstructions before the dialog closes.
                SetAgentInstructions(instructionsArea.Text);
                dialog.Close(true);
            };

            dialog.Content = new TableLayout
            {
                Padding = 10,
                Spacing = new Size(5, 5),
                Rows =
                {
                    new TableRow(instructionsArea) { ScaleHeight = true },
                    new TableRow(new TableLayout(new TableRow(resetButton, null, okButton)))
                }
            };
            dialog.DefaultButton = okButton;
            dialog.ShowModal();
        }

        /// <summary>
        /// Shows a dialog to pick an existing script file or create a new one.
        /// Returns the chosen path, or null when cancelled.
        /// </summary>
        protected string PromptForScriptPath(string filter, string title)
        {
            string selectedPath = null;
            // Eto's FromArgb takes red, green, blue, alpha: black text marks a path that exists,
            // red one that does not.
            var existingColor = Color.FromArgb(0, 0, 0, 255);
            var missingColor = Color.FromArgb(255, 0, 0, 255);

            var dialog = new Dialog<bool> { Title = title, Resizable = true };
            var pathTextBox = new TextBox { Width = 400 };
            var browseButton = new Button { Text = "Browse..." };
            var createButton = new Button { Text = "Create..." };
            var okButton = new Button { Text = "OK" };
            var cancelButton = new Button { Text = "Cancel" };

            browseButton.Click += (s, e) =>
            {
                // Seeds the open dialog from the current text: an existing file gives its folder
                // and name, otherwise only its folder if that folder exists.
                using (var ofd = new System.Windows.Forms.OpenFileDialog())
                {
                    ofd.Filter = filter;
                    ofd.Title = title;
                    ofd.RestoreDirectory = true;

                    var current = pathTextBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        if (File.Exists(current))
                        {
                            ofd.InitialDirectory = Path.GetDirectoryName(current);
                            ofd.FileName = Path.GetFileName(current);
                        }
                        else
                        {
                            var currentDir = Path.GetDirectoryName(current);
                            if (!string.IsNullOrWhiteSpace(currentDir) && Directory.Exists(currentDir))
                                ofd.InitialDirectory = currentDir;
                        }
                    }

                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        pathTextBox.Text = ofd.FileName;
                        // The colour is set only after a pick; text typed by hand keeps whatever
                        // colour it had.
                        pathTextBox.TextColor = File.Exists(ofd.FileName) ? existingColor : missingColor;
                    }
                }
            };

            createButton.Click += (s, e) =>
            {
                using (var sfd = new System.Windows.Forms.SaveFileDialog())
                {
                    sfd.Filter = filter;
                    sfd.Title = title;
                    // The default extension comes from the filter without its leading dot, so
                    // typing a bare name in the save dialog still gets an extension.
                    var defaultExt = GetExtensionFromFilter(filter);
                    if (!string.IsNullOrWhiteSpace(defaultExt))
                        sfd.DefaultExt = defaultExt.TrimStart('.');

                    var current = pathTextBox.Text?.Trim();
                    if (!string.IsNullOrWhiteSpace(current))
                    {
                        if (File.Exists(current))
                        {
                            sfd.InitialDirectory = Path.GetDirectoryName(current);
                            sfd.FileName = Path.GetFileName(current);
                        }
                        else
                        {
                            var currentDir = Path.GetDirectoryName(current);
                            if (!string.IsNullOrWhiteSpace(currentDir) && Directory.Exists(currentDir))
                                sfd.InitialDirectory = currentDir;

                            // For a path that does not exist yet, its file name still pre-fills
                            // the dialog so the user can keep the name they typed.
                            var currentName = Path.GetFileName(current);
                            if (!string.IsNullOrWhiteSpace(currentName))
                                sfd.FileName = currentName;
                        }
                    }

                    if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    var folder = Path.GetDirectoryName(sfd.FileName);
                    var name = Path.GetFileNameWithoutExtension(sfd.FileName);
                    var ext = Path.GetExtension(sfd.FileName);
                    // Stops quietly if the chosen path lacks a folder or a base name, so no file
                    // is written.
                    if (string.IsNullOrWhiteSpace(folder) || string.IsNullOrWhiteSpace(name))
                        return;

                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                    // WriteScriptFile gets the folder and the name without extension.
                    WriteScriptFile(folder, name);

                    // When the chosen name had no extension, the filter's extension is used to
                    // build the path shown in the box, e.g. folder C:\s, name run and filter
                    // extension .py give C:\s\run.py.
                    if (string.IsNullOrWhiteSpace(ext))
                        ext = GetExtensionFromFilter(filter);

                    var fullPath = Path.Combine(folder, name + ext);
                    pathTextBox.Text = fullPath;
                    // Red here means the written file was not found at the rebuilt path.
                    pathTextBox.TextColor = File.Exists(fullPath) ? existingColor : missingColor;
                }
            };

            okButton.Click += (s, e) =>
            {
                // OK returns the trimmed text without checking that the file exists; blank text
                // gives null.
                selectedPath = string.IsNullOrWhiteSpace(pathTextBox.Text) ? null : pathTextBox.Text.Trim();
                dialog.Close(true);
            };

            cancelButton.Click += (s, e) =>
            {
                // Cancel, and closing the window, both leave selectedPath null.
                selectedPath = null;
                dialog.Close(false);
            };

            dialog.Content = new TableLayout
            {
                Padding = 10,
                Spacing = new Size(5, 5),
                Rows =
                {
                    new TableRow(pathTextBox, browseButton, createButton),
                    new TableRow(new TableLayout(new TableRow(null, okButton, cancelButton)))
                }
            };
            dialog.DefaultButton = okButton;
            dialog.AbortButton = cancelButton;
            dialog.ShowModal();

            // Runs after ShowModal returns, so it holds whatever the button handlers set.
            return selectedPath;
        }

        /// <summary>
        /// The full path to the saved NuGet configuration file.
        /// </summary>
        public abstract string NugetConfigPath { get; set; }

        // / <summary>
        // / Returns the path to the NuGet configuration file.
        // / Tries the user‑selected one first; otherwise falls back to <nugetPath>/nuget.config,
        // / caching it for subsequent calls.
        // / </summary>
        public virtual string GetNugetPath()
        {
            // 1a) UI‑selected config
            if (!string.IsNullOrWhiteSpace(NugetConfigPath))
                return NugetConfigPath;

            // 1b) cached discovery
            if (CachedNugetPath != null)
                return CachedNugetPath;

            // 2) grab & trim your nugetPath setting
            var dir = GhostWriterSettings.Load().NugetPath?.Trim();
            // With no NugetPath setting, an error is reported and null returned; nothing is
            // cached, so the next call reads the settings again.
            if (string.IsNullOrEmpty(dir))
            {
                HandleOtherError(this, "Setting.ghsetting file not found!", "", new Exception());
                return null;
            }

            // 2b) build targeted candidates on both desktop OS-drive and UNC base
            var desktopDir = OSUtils.IsUncBasedPath(dir)
                ? OSUtils.JoinWithDriveAlwaysBackslash(OSUtils.DesktopFullUnixPath, dir)
                : dir;
            // On Windows this turns every backslash into a forward slash, making a second spelling
            // of the same folder to try.
            var slashy = desktopDir.Replace(Path.DirectorySeparatorChar, '/');

            // --- determine user's Desktop on drive‑letter or UNC ---
              
            var uncDesktop = OSUtils.JoinWithDriveAlwaysBackslash(OSUtils.DesktopFullUnixPath, dir);

            // --- candidates in precedence order ---
            var candidates = new[]
            {
                      slashy,                                                    // file:// URI on mapped drive
                      uncDesktop,                                                // ----> same folder but on the *real* C:
            };

            // Distinct compares strings exactly, so the slash and backslash spellings of one
            // folder are both tried, in the order listed.
            foreach (var folder in candidates.Distinct())
            {
                // a) direct nuget.config
                var direct = Path.Combine(folder, "nuget.config");
                if (File.Exists(direct))
                {
                    CachedNugetPath = folder;
                    return CachedNugetPath;
                }

                // b) single immediate sub‑folder with a nuget.config
                if (Directory.Exists(folder))
                {
                    var subs = Directory.GetDirectories(folder);
                    // The sub-folder rule applies only when the folder has exactly one sub-folder;
                    // with two or more, none is searched even if one holds nuget.config.
                    if (subs.Length == 1 && File.Exists(Path.Combine(subs[0], "nuget.config")))
                    {
                        CachedNugetPath = subs[0];
                        return CachedNugetPath;
                    }
                }
            }

            // A failed search is not cached, so each later call repeats the search.
            return null;
        }


        // / <summary>
        // /fallback Sys_32 nuget : Returns the path to the NuGet configuration file.
        // / Tries the user‑selected one first; otherwise falls back to <nugetPath>/nuget.config,
        // / caching it for subsequent calls.
        // / </summary>

        public virtual string SysGetNugetPath()
        {
            // Unlike GetNugetPath, no UI-selected path is checked here; only the cache and the
            // SysNugetPath setting are used.
            if (CachedSysNugetPath != null)
                return CachedSysNugetPath;

            var dir = GhostWriterSettings.Load().SysNugetPath?.Trim();
            if (string.IsNullOrEmpty(dir))
            {
                HandleOtherError(this, "nuget.config file not found!", "", new Exception());
                return null;
            }

            // Normalises to backslashes and drops trailing ones, e.g. "Proj/Nuget/" becomes
            // "Proj\Nuget".
            var projectRoot = dir
                .Replace("/", "\\")
                .TrimEnd('\\');

            // --- determine user's OS drive & %USERPROFILE% ---
            var osDrive = OSUtils.GetOsDrive();
            var homeFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // For a UNC profile such as \\host\share\Users\me, the split gives host, share, Users
            // and me, and skipping the first two leaves homeFolder as \Users\me.
            if (homeFolder.StartsWith(@"\\"))
            {
                var parts = homeFolder.TrimStart('\\').Split('\\');
                osDrive = parts[0].ToUpperInvariant();
                // strip host and share
                homeFolder = "\\" + string.Join("\\", parts.Skip(2));
            }
            // The project folder is looked up under the profile's Desktop folder.
            var desktopWin = Path.Combine(homeFolder, "Desktop");
            var uncDesktop = OSUtils.JoinWithDriveAlwaysBackslash(desktopWin, projectRoot);

            // --- candidates in precedence order ---
            var candidates = new[]
            {
                      uncDesktop                                                // ----> same folder but on the *real* C:
            };
            foreach (var folder in candidates.Distinct())
            {
                // a) direct nuget.config
                var directCfg = Path.Combine(folder, "nuget.config");
                if (File.Exists(directCfg))
                {
                    CachedSysNugetPath = folder;
                    // Break, not return: the one shared return below hands back the cache, which
                    // is still null when neither rule matched.
                    break;
                }

                // b) exactly one sub-folder with a nuget.config?
                if (Directory.Exists(folder))
                {
                    var subs = Directory.GetDirectories(folder);
                    if (subs.Length == 1 &&
                        File.Exists(Path.Combine(subs[0], "nuget.config")))
                    {
                        CachedSysNugetPath = subs[0];
                        break;
                    }
                }
            }

            // Returns the folder holding nuget.config, or null when nothing was found.
            return CachedSysNugetPath;
        }

        /// <summary>
        /// Built on each read from the directory part of OSUtils.GetOsDrive() and the current user
        /// name, under AppData\Local\GhostWriter\Info\Logs\liveLog.txt.
        /// </summary>
        public virtual string LiveLogFile => Path.Combine(
            Path.GetDirectoryName(OSUtils.GetOsDrive()),
            "Users",
            Environment.UserName,
            "AppData",
            "Local",
            "GhostWriter",
            "Info",
            "Logs",
            "liveLog.txt"
        );

        protected Eto.Forms.Form _mcpPopupWindow;
        protected System.Windows.Forms.OpenFileDialog _openFileDialog;
        protected System.Windows.Forms.SaveFileDialog _saveFileDialog;
        protected System.Windows.Forms.FolderBrowserDialog _folderBrowserDialog;
        protected Panel _storageFolderPanel;
        protected TextBox _storageFolderTextBox;

        // Controls for editing name and description
        protected TextBox _nameTextBox;
        protected TextBox _descriptionTextBox;
        protected ComboBox _categoryComboBox;
        protected ComboBox _subCategoryComboBox;
        /// <summary>
        /// Group ids kept as a list.
        /// </summary>
        private List<Guid> KeptGroupIds = new List<Guid>();

        // Caches the last‐known “needs UX refresh” state:
        private bool _mcpPopupWasVisible = false;

        /// <summary>
        /// Starts false; it is set through its public setter.
        /// </summary>
        public bool IsMcpConnected { get; set; } = false;


        // Execute python flag.
        public bool ExecutePython { get; protected set; } = true;
        /// <summary>
        /// Protected setter, so only this class and subclasses change it; it starts false.
        /// </summary>
        public bool forceUX { get; protected set; } = false;

        // Buffered messages for dialogue
        protected List<string> _queuedDialogueLines = new List<string>();
        /// <summary>
        /// A second buffer of dialogue lines, kept apart from the first one.
        /// </summary>
        protected List<string> _queuedDialogueLinesUser = new List<string>();

    }
}
