/*
 * Checks whether the remaining-items enumerator exists before it is used.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string CheckLineEnumeratorStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> lines, ref string text, ref string result, ref object syncObject, ref string current, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string item, ref IEnumerator<string> remaining, ref string trimmed, ref string indent)
        {
            // A null enumerator goes to 611, which avoids calling MoveNext on it. Any enumerator
            // goes to 610.
            nextState = 610 + (remaining == null ? 1 : 0);
            return default;
        }
    }
}
