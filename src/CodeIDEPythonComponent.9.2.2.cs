/*
 * One routing step of the module-scan state machine. It records exit kind 5 with exit target 578.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string LeaveToProcessCleanupStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            // nextState is not set, so it keeps its earlier value while exitKind and exitTarget
            // are recorded.
            exitKind = 5;
            exitTarget = 578;
            return default;
        }
    }
}
