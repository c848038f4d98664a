/*
 * One routing step of the module-scan state machine. It records exit kind 5 with exit target 584.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string LeaveToMatchCleanupStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            // nextState keeps its earlier value. Only the exit kind and target change here.
            exitKind = 5;
            exitTarget = 584;
            return default;
        }
    }
}
