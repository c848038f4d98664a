/*
 * One step of the symbol-filtering state machine. It ignores the current symbol and continues the
 * loop.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<string> SkipSymbolStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> includeSymbols, ref bool found, ref string fileName, ref object syncObject, ref IEnumerator<string> enumerator, ref string current, ref string symbol, ref string path)
        {
            // This step neither sets found nor changes includeSymbols. It only moves to 678.
            nextState = 678;
            return default;
        }
    }
}
