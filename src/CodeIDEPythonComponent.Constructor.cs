/*
 * Grasshopper component that runs a Python script through pythonnet. The constructor hooks a
 * Python installation check onto PyEvalTaskScheduler and creates the stop and standby mode
 * buttons. The check shows a blocking message box when no runtime is resolved, when its DLL is
 * absent, or when the DLL's file version is below 3.7. After each solve the component shows the
 * printed text and clears the stop button's click flag.
 */
using System;
using System.IO;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading.Tasks;
using Python.Runtime;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Text.Json;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Grasshopper matches saved definitions to this component by this GUID, so it must stay
        /// constant.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("11c59356-638d-4a22-a76f-c85dd10eae47"); }
        }
        protected override Bitmap Icon
        {
            get { return PythonIDE.Properties.Resources.code_python; }
        }
        #region Windows Event Handling

        /// <summary>
        /// Created once in the constructor; AfterSolveInstance reads and clears its isClicked flag
        /// after every solve.
        /// </summary>
        private ModeButtonStop modeButtonStop;

        private ModeButtonStandby modeButtonStandby;

        #endregion

        public CodeIDEPythonComponent() : base("Python Script", "Py", "Runs a Python script file with pythonnet", "Security", "Script")
        {
            // Subscribing here means the check runs whenever PyEvalTaskScheduler is invoked with a
            // runtime, for every instance of this component.
            PyEvalTaskScheduler += CheckPythonInstallation;
            modeButtonStop = new ModeButtonStop();
            modeButtonStandby = new ModeButtonStandby();
        }
        
        /// <summary>
        /// There is no await, so the whole check runs on the invoking thread and returns an already
        /// completed task, blocking while a message box is open.
        /// </summary>
        private async Task CheckPythonInstallation(PyRuntimeInfo runtime)
        {
            FileVersionInfo versionInfo;
            // A null runtime means no Python installation was resolved at all, so there is no
            // DLL path or version to report.
            if (runtime == null)
            {
                System.Windows.Forms.MessageBox.Show(Heliotropev2.TheSilential, "Ghostwriter is a port of Heliotropes Ghostwriter. Please ensure you have Python installed.");
            }
            else
            {
                // The DLL file itself is checked rather than trusting runtime.PythonVersion,
                // since the version a .gh definition requests may not be installed.
                if (!System.IO.File.Exists(runtime.PythonDllPath))
                {
                    System.Windows.Forms.MessageBox.Show(Heliotropev2.TheSilential, "Ghostwriter is unable to find the Python version" + runtime.PythonVersion + ", the version requested by your .gh definition. Either install " + runtime.PythonVersion + ", or close all open grasshopper files and new instances of .gh, and then from your CPython component (GhostWriter) browse to the version of python that you have installed as MSI (Not Microsoft Store Downloaded Version)");
                }
                else
                {
                    versionInfo = FileVersionInfo.GetVersionInfo(runtime.PythonDllPath);
                    // Only the major and minor parts are compared, as numbers rather than text:
                    // 3.6.9 gives 3.6 < 3.7 and warns, while 3.10 gives 3.10 > 3.7 and passes.
                    if (new Version(versionInfo.FileMajorPart, versionInfo.FileMinorPart) < new Version(3, 7))
                    {
                        System.Windows.Forms.MessageBox.Show(Heliotropev2.TheSilential, "Ghostwriter is unable to find the Python version" + runtime.PythonVersion + ", the version requested by your .gh definition. Either install " + runtime.PythonVersion + ", or close all open grasshopper files and new instances of .gh, and then from your CPython component (GhostWriter) browse to the version of python that you have installed as MSI (Not Microsoft Store Downloaded Version)");
                    }
                }
            }
        }

        protected override void AfterSolveInstance()
        {
            base.AfterSolveInstance();
            // Runs after the base step so the output shown is from the solve that just finished.
            ShowPrintedText();
            // Clearing the flag here keeps one click from carrying over into later solves.
            if (modeButtonStop.isClicked == true) { modeButtonStop.isClicked = false; }
        }
        protected override void RegisterInputParams(GH_InputParamManager pManager){}
        protected override void RegisterOutputParams(GH_OutputParamManager pManager){}
    }
}
