/*
 * One step of the symbol-filtering state machine. It tests whether the current symbol is in the
 * include list.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<string> CheckIncludedSymbolStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> includeSymbols, ref bool found, ref string fileName, ref object syncObject, ref IEnumerator<string> enumerator, ref string current, ref string symbol, ref string path)
        {
            // A symbol in the list leads to 689, and any other symbol leads to 688. Contains uses
            // default string equality, which is case-sensitive. A null list throws.
            nextState = 688 + (includeSymbols.Contains(symbol) ? 1 : 0);
            return default;
        }
    }
}
