/*
 * One step of a line-processing state machine. It records exit kind 5 and sets no exitTarget.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string LeaveLinesStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> lines, ref string text, ref string result, ref object syncObject, ref string current, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string item, ref IEnumerator<string> remaining, ref string trimmed, ref string indent)
        {
            // exitTarget keeps whatever value an earlier step gave it, and nextState is also left
            // unchanged.
            exitKind = 5;
            return default;
        }
    }
}
