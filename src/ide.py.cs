/*
 * Points the in-process Python.NET runtime at the CPython library, executable and, for embedded
 * installs, home directory recorded in the shared static pyRuntimeInfo. It also disposes and
 * clears the three Python object handles this component holds. Python.NET reads PythonDLL when the
 * engine initializes, so ApplyRuntimePaths must run before that.
 */
using Python.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// CodeIDEPythonComponent extends CodeIDEBaseComponent to provide
    /// execution of Python code via Python.NET (in-process CPython).
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // -----------------------------------------------------------
        #region Runtime Discovery
        // -----------------------------------------------------------

        private static void ApplyRuntimePaths()
        {
            // Runtime.PythonDLL is the official Python.NET API for this.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;

            // pyExePath is copied for both embedded and non-embedded runtimes.
            pyExePath = pyRuntimeInfo.PythonExe;
            // For a non-embedded runtime, PythonHome is left unchanged.
            if (pyRuntimeInfo.IsEmbedded)
            {
                // Tell Python where to find its own files
                Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            }
        }

        // -----------------------------------------------------------
        #endregion Runtime Discovery
        // -----------------------------------------------------------

        // -----------------------------------------------------------
        #region PythonEngine Session Management
        // -----------------------------------------------------------

        private void ReleasePythonObjects()
        {
            // The null-conditional calls skip any handle that is already null.
            ModifierInternalFE?.Dispose();
            AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION?.Dispose();
            VoidTaskResultThrowHelper?.Dispose();

            // Nulling after disposal makes a repeated call a no-op, so no handle is disposed twice
            // through these fields.
            ModifierInternalFE = null;
            AssemblyReferenceEntryCMSSECTIONIDPERMISSIONSETSECTION = null;
            VoidTaskResultThrowHelper = null;
        }

        // -----------------------------------------------------------
        #endregion PythonEngine Session Management
        // -----------------------------------------------------------
    }
}
