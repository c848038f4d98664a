/*
 * Collects a Python runtime's locations and merges them into one search-path array: Add puts the
 * engine path, the home folder and its DLLs subfolder first, then each configured path, then the
 * new entry.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System.Reflection.Emit;
using Python.Runtime;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Canvas;
using Rhino.UI;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PyRuntimeInfo
        {
            public string PythonDllPath;
            public string PythonEnginePath;
            public string[] PythonPaths;
            public string PythonHome;
            public void Add(string v)
            {
                // Path.Combine throws if PythonHome is null, and the loop below throws if
                // PythonPaths is null.
                List<string> putTheseInPath = new List<string> { this.PythonEnginePath, this.PythonHome, Path.Combine(PythonHome, "DLLs") };
                foreach (string str in this.PythonPaths)
                    putTheseInPath.Add(str);
                putTheseInPath.Add(v);
                string[] CombineThesePythonPaths = putTheseInPath.ToArray();
                // Each call rebuilds the list from scratch, so only the latest v is kept.
                InstallThesePythonPaths = CombineThesePythonPaths;
            }
        }
    }
}
