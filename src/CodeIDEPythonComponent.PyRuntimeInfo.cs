using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino.Geometry;
using System;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;
using System.Linq;
using Rhino.Runtime;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace GhostWriter
{
    /// <summary>
    /// The component is sealed, so it cannot be subclassed. Outside code reaches the nested runtime
    /// type as CodeIDEPythonComponent.PyRuntimeInfo.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Plain settable holder for one detected Python installation. Nothing here checks or fills
        /// the values, so every string stays null until a caller assigns it, and IsEmbedded starts
        /// false. Check for null before building paths from PythonExe, PythonHome, PythonLib or
        /// PythonDllPath.
        /// </summary>
        public sealed class PyRuntimeInfo
        {
            /// <summary>
            /// python.exe path
            /// </summary>
            public string PythonExe { get; set; }
            /// <summary>
            /// PYTHONHOME
            /// </summary>
            public string PythonHome { get; set; }
            /// <summary>
            /// PYTHONLIB (standard library root)
            /// </summary>
            public string PythonLib { get; set; }
            /// <summary>
            /// Full path to python*.dll
            /// </summary>
            public string PythonDllPath { get; set; }
            /// <summary>
            /// CPython version (e.g. 3.11.9)
            /// </summary>
            public string PythonVersion { get; set; }
            /// <summary>
            /// 3.* Version with extensions(os and etc) or .dll/dylib/so extension version
            /// </summary>
            public string VersionDll { get; set; }
            /// <summary>
            /// sys.path
            /// </summary>
            public string SysPath { get; set; }
            /// <summary>
            /// Embedded runtime flag
            /// </summary>
            public bool IsEmbedded { get; set; }
            /// <summary>
            /// Os type (win or unix)
            /// </summary>
            public string Architecture { get; set; }
            /// <summary>
            /// OpenSSl Version <-- get from Main OS
            /// </summary>
            public string OpenSslVersion { get; set; }
        }
    }
}
