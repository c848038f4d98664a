/*
 * Declares a nested class of ten settable properties, nine strings and one flag, with no logic,
 * validation or defaults beyond null and false.
 */
using Python.Runtime;
using GhostWriter.Helpers;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        public class PyRuntimeInfo
        {
            public string PythonHome { get; set; }
            public string PythonExe { get; set; }
            public string PythonDll { get; set; }
            public string PythonVersion { get; set; }
            public string GetCurrentPath { get; set; }
            public string DisplayName { get; set; }
            public string Source { get; set; }
            public string SitePackagesPath { get; set; }
            public string EnvironmentName { get; set; }
            /// <summary>
            /// Not derived from the other properties; it stays false unless assigned.
            /// </summary>
            public bool IsVirtualEnvironment { get; set; }
        }
    }
}
