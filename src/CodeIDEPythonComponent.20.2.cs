/*
 * Branches on whether a process object exists.
 */
using System;
using System.Diagnostics;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void CheckProcessStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, Process process)
        {
            // A null process leads to 325, and any process object leads to 323.
            nextState = 323 + (process == null ? 2 : 0);
        }
    }
}
