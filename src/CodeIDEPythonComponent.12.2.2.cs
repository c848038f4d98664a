/*
 * One step of a probe that reads a Python executable's output. It resets the char buffer and the
 * collected version output to empty before moving to state 708.
 */
using System;
using System.Diagnostics;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static PyRuntimeInfo ClearVersionTextStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object buffer, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo result, ref string line, ref string versionText, ref Exception probeError, ref string versionOutput, string exePath, bool includeSysPath, bool quiet)
        {
            // Gives later steps an empty, non-null buffer and string to append to, rather than
            // values from an earlier pass.
            buffer = new char[0];
            versionOutput = string.Empty;
            nextState = 708;
            return default;
        }
    }
}
