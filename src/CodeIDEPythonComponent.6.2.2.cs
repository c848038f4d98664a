/*
 * Two loop-advance steps for line processing. Each one moves its enumerator one step and either
 * returns to the loop body or exits to the state after the loop.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string AdvanceLinesStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> lines, ref string text, ref string result, ref object syncObject, ref string current, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string item, ref IEnumerator<string> remaining, ref string trimmed, ref string indent)
        {
            // When another item remains the step goes back to 604 (608 - 4). Otherwise it goes to
            // 608. remaining must be non-null.
            nextState = 608 - (remaining.MoveNext() ? 4 : 0);
            return default;
        }

        private static string AdvanceListStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> lines, ref string text, ref string result, ref object syncObject, ref string current, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string item, ref IEnumerator<string> remaining, ref string trimmed, ref string indent)
        {
            // lineEnumerator is a struct, so it is passed by ref. A copy would lose its position
            // between steps. A true MoveNext goes back to 596, and a false one goes to 620.
            nextState = 620 - (lineEnumerator.MoveNext() ? 24 : 0);
            return default;
        }
    }
}
