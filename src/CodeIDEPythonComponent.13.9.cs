using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;

using Python.Runtime;

using Rhino.Geometry;

using GH_IO.Serialization;

namespace GhostWriter
{
    /// <summary>
    /// Python-specific code IDE component for Grasshopper.
    /// Extends the base code IDE with Python runtime detection, IronPython and CPython support.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        const string LanguageDisplayName = "Code Editor Python";
        const string ComponentDescription = "This Grasshopper canvas component is a Code Editor for Python,\n"
        + "offering a complete IDE specially tailored for the Python language.\n\n"
        + "Future development of this component will require a Python framework installed.";
        const string IronPythonLabel = "IronPython";
        const string IronPythonLoadError = "Cannot load IronPython library";
        protected override string LanguageName
        {
            get => LanguageDisplayName;
        }
        protected override string InnerComponentDescription
        {
            get => ComponentDescription;
        }

        /// <summary>
        /// Available Python runtime, can be IronPython or CPython.
        /// </summary>
        public PyRuntimeInfo? RuntimeInfo;

        /// <summary>
        /// Python version string (e.g. "IronPython 2.7.12" or "CPython 3.13.9").
        /// Cached for the life of the session.
        /// </summary>
        string? RuntimeVersion;

        /// <summary>
        /// PyObject of the PyModule that holds IDE session data.
        /// </summary>
        public dynamic? GHDynamicSessionData = null;

        /// <summary>
        /// PyModule for the user python code.
        /// </summary>
        public PyModule? Module = null;

        /// <summary>
        /// Python ScriptScope for IronPython code generated from the code runner framework.
        /// </summary>
        public dynamic? Scope = null;

        /// <summary>
        /// Python debugger
        /// </summary>
        public PythonDebugger? Debugger = null;
        internal bool _modeMenuBuilt;

        // ── Language-specific abstract implementations ────────────────

        protected override string FileDialogFilter
        {
            get => "Python Files (*.py)|*.py|All Files (*.*)|*.*";
        }

        protected override string GetLanguageIconName()
        {
            var isCC = Valvoria && (RuntimeInfo?.Language == "CPython");
            return isCC ? "python_ghwriter_icon" : "python_icon";
        }

        protected override string GetModeLabel()
        {
            var isCC = Valvoria && (RuntimeInfo?.Language == "CPython");
            return isCC ? IronPythonLoadError :
                      RuntimeInfo?.Language == "CPython" ? "Standard  .python " :
                      RuntimeInfo?.Language == IronPythonLabel ? "Console  .iron " : "";
        }

        protected override string GetDownloadMenuText()
        {
            return IronPythonLabel;
        }

        protected override string? DownloadTargetLanguage()
        {
            return IronPythonLabel;
        }

        protected override EditorWindow CreateEditor()
        {
            Editor = new EditorPythonApp(this, EditorState);
            return Editor;
        }

        protected override string GetDefaultScriptCode()
        {
            return LanguageServer.GetDefaultScriptCode();
        }

        #region Python Runtime Detection & Management

        /// <summary>
        /// Represents a detected Python runtime installation.
        /// </summary>
        public sealed class PyRuntimeInfo
        {
            /// <summary>"IronPython" or "CPython"</summary>
            public string Language = null!;

            /// <summary>Root directory of the installation.</summary>
            public string RootPath = null!;

            /// <summary>Directory containing the entry-point executable (e.g. ironpython.exe).</summary>
            public string BinPath = null!;

            /// <summary>Version string reported by the runtime (e.g. "2.7.12.1001").</summary>
            public string Version = null!;

            /// <summary>
            /// Path to the Python shared library (python3XX.dll) for CPython installations.
            /// Null for IronPython — it uses the .NET-centric PythonEngine API instead.
            /// </summary>
            public string? PythonDllPath;

            /// <summary>
            /// True when Python.NET should use its built-in runtime instead of looking for an
            /// external Python installation. Set for IronPython which is a .NET assembly.
            /// </summary>
            public bool IsEmbedded;

            /// <summary>
            /// Raw output of pip list --format=json. Null until InitializeIDEEnvironments reads it.
            /// Valid JSON: [] when no packages installed or the list is empty.
            /// Passed back to GetInstalledPackages by the caller to avoid a second pip invocation.
            /// </summary>
            public string? PipListJson;

            public override string ToString() => $"{Language} {Version}";
        }

        /// <summary>
        /// Python Engine Path available of IronPython or .NET with Python.Runtime installed.
        /// Researchs directly the PythonEngine.
        /// Include environment variables for IronPython execution.
        /// </summary>
        public List<PyRuntimeInfo> PythonModules { get; set; } = new();

        #endregion

        #region Custom Menu

        public override void AppendAdditionalComponentMenuItems(ToolStripDropDown menu)
        {
            var isValvoria = Valvoria;
             
            BuildModeMenu(menu);

            try
            {
                System.Collections.Generic.List<PyRuntimeInfo> _dlPythonModules = new(PythonEngineResolver.Detect());
                if (_dlPythonModules.Count == 0)
                {
                    if (!isValvoria)
                    {
                        ToolStripMenuItem checkPythonVersion = new ToolStripMenuItem(IronPythonLoadError);
                        menu.Items.Add(checkPythonVersion);
                        checkPythonVersion.Click += (sender, e) =>
                        {
                            PythonEngineResolver.Resolve();
                        };
                    }
                }
                else
                {
                    if (!isValvoria)
                    {
#if NET48_OR_GREATER
                        // IronPython MenuItem in the NET48_OR_GREATER target is in beta
                        if (_dlPythonModules.Any(m => m.Language == "IronPython"))
                        {
                            internalIronPythonMenu = UninstallMenuItem(menu, internalIronPythonMenu, "IronPython");
                        }
#endif
                        if (_dlPythonModules.Any(m => m.Language == "CPython"))
                        {
                            internalCPythonMenu = UninstallMenuItem(menu, internalCPythonMenu, "CPython");
                        }
                    }

                    // Build popup menu under the component menu to select host entries
                    BuildInterpreterMenu(menu, _dlPythonModules);
                }
            }
            catch
            {
#if NET48_OR_GREATER
                // IronPython MenuItem in the NET48_OR_GREATER target is in beta
                ToolStripMenuItem checkIronPythonVersion = new ToolStripMenuItem(IronPythonLabel);
                menu.Items.Add(checkIronPythonVersion);
                checkIronPythonVersion.Click += (sender, e) =>
                {
                    PythonEngineResolver.Resolve();
                };
#else
                // CPython for NET6_0_OR_GREATER
                ToolStripMenuItem checkPythonVersion = new ToolStripMenuItem("Python Engine Error");
                menu.Items.Add(checkPythonVersion);
                checkPythonVersion.Click += (sender, e) =>
                {
                    PythonEngineResolver.Resolve();
                };
#endif
            }

            AddSharedMenuItems(menu);
        }

        private static System.Collections.Generic.List<PyRuntimeInfo> DetectPythonEngines() => PythonEngineResolver.Detect();

        /// <summary>Last clicked locker python directoy selection for pip sys.path management.</summary>
        private string LastClickedLockerPythonDirectory = null!;
        private string LastClickedLockerPythonDllPath = null!;

        /// <summary>Tracks the currently selected host menu items so we can update the checkmark state.</summary>
        private ToolStripMenuItem internalIronPythonMenu = null!;
        private ToolStripMenuItem internalCPythonMenu = null!;

        private void BuildInterpreterMenu(ToolStripDropDown menu, System.Collections.Generic.List<PyRuntimeInfo> detectedHosts)
        {
            // Build popup menu under the component menu to select host entries

            foreach (var host in detectedHosts)
            {
#if NET48_OR_GREATER

                if (host.Language == "IronPython")
                {
                    ToolStripMenuItem ironPythonHostItem = new ToolStripMenuItem(host.Language);

                    if (host.Equals(RuntimeInfo))
                        ironPythonHostItem.Checked = true;

                    internalIronPythonMenu = ironPythonHostItem;
                    menu.Items.Add(ironPythonHostItem);

                    // TextBox for selected Path/Engine
                    ToolStripMenuItem ghIronPythonPathItem = new ToolStripMenuItem(host.BinPath);
                    ironPythonHostItem.DropDownItems.Add(ghIronPythonPathItem);

                    // Activate
                    ironPythonHostItem.Click += (sender, e) =>
                    {
                        if (!ironPythonHostItem.Checked)
                        {
                            RuntimeInfo = host;
                            Reset();
                        }
                        else
                            ironPythonHostItem.Checked = false;
                    };
                }
                else
#endif
                if (host.Language == "CPython")
                {
                    ToolStripMenuItem cPythonHostItem = new ToolStripMenuItem(host.Language);
                    internalCPythonMenu = cPythonHostItem;

                    // Build a submenu item for each known interpreter entry
                    AppendHostMenuItem(cPythonHostItem, host);

                    // Install / Uninstall python.net
                    ToolStripMenuItem cpythonNetInstallItem = new ToolStripMenuItem("Python.net");
                    ToolStripMenuItem cpythonNetUninstallItem = new ToolStripMenuItem("Python.net");

                    cpythonNetInstallItem.Click += (sender, e) =>
                    {
                        LastClickedLockerPythonDirectory = host.BinPath;
                        LastClickedLockerPythonDllPath = host.PythonDllPath!;
                    };

                    cpythonNetUninstallItem.Click += (sender, e) =>
                    {
                        LastClickedLockerPythonDirectory = host.BinPath;
                        LastClickedLockerPythonDllPath = host.PythonDllPath!;
                    };

                    cPythonHostItem.DropDownItems.Add(cpythonNetInstallItem);
                    cPythonHostItem.DropDownItems.Add(cpythonNetUninstallItem);

                    if (host.Equals(RuntimeInfo))
                        cPythonHostItem.Checked = true;

                    menu.Items.Add(cPythonHostItem);

                    ToolStripMenuItem cPathItem = new ToolStripMenuItem(host.BinPath);
                    cPythonHostItem.DropDownItems.Add(cPathItem);
                }
            }
        }

        private void AppendHostMenuItem(ToolStripMenuItem menu, PyRuntimeInfo host)
        {
            if (host.Language == "IronPython")
            {
                ToolStripMenuItem hostItem = new ToolStripMenuItem(host.Language);
                menu.DropDownItems.Add(hostItem);

                // Mark current host
                if (host.Equals(RuntimeInfo))
                    hostItem.Checked = true;

                ToolStripMenuItem hostPathItem = new ToolStripMenuItem(host.BinPath);
                hostItem.DropDownItems.Add(hostPathItem);

                // Activate clicked item

                hostItem.Click += (sender, e) =>
                {
                    if (!hostItem.Checked)
                    {
                        RuntimeInfo = host; Reset();
                    }
                    else
                        hostItem.Checked = false;
                };

            }
            else if (host.Language == "CPython")
            {

                // Append CPython host version packages

                ToolStripMenuItem hostItem = new ToolStripMenuItem(host.Language + " Python " + host.Version);
                menu.DropDownItems.Add(hostItem);

                // Mark current host
                if (host.Equals(RuntimeInfo))
                    hostItem.Checked = true;

                // Activate clicked item
                hostItem.Click += (sender, e) =>
                {
                    if (!hostItem.Checked)
                    {
                        RuntimeInfo = host; Reset();
                    }
                    else
                        hostItem.Checked = false;
                };

                ToolStripMenuItem hostPathItem = new ToolStripMenuItem(host.BinPath);
                hostItem.DropDownItems.Add(hostPathItem);
            }
        }

        #endregion
    }
}
