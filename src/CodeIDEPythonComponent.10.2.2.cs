/*
 * Steps of a state machine that tests the file names of module paths against a regex and routes
 * control toward cleanup. Every step takes the shared locals by ref and returns default, so its
 * result lies in the ref values and the chosen state number. CaptureCurrentProcessStep stores the
 * current process and moves to 568. The two routing steps set nextState, and
 * LeaveToOutputCleanupStep sets exitKind and exitTarget instead.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string MatchFileNameStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            fileName = Path.GetFileName(modulePath);
            // A matching file name goes to state 572 and any other goes to 573. For example, if
            // the regex accepts the name, the step picks 572 + 0. The pattern must already be set,
            // because a null pattern throws here.
            nextState = 572 + (pattern.IsMatch(fileName) ? 0 : 1);
            return default;
        }

        private static string CaptureCurrentProcessStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref IDisposable disposable)
        {
            process = Process.GetCurrentProcess();
            nextState = 568;
            return default;
        }

        private static string LeaveToOutputCleanupStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref string line, ref string key, ref string value, ref IDisposable disposable)
        {
            // Records exit kind 5 with target 641 and leaves nextState unchanged.
            exitKind = 5;
            exitTarget = 641;
            return default;
        }

        /// <summary>
        /// Uses no shared locals. It only jumps back to state 636.
        /// </summary>
        private static string ContinueOutputStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object syncObject, ref Regex pattern, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string output, ref string line, ref string key, ref string value, ref IDisposable disposable)
        {
            nextState = 636;
            return default;
        }
    }
}
