/*
 * One step of a symbol-filtering state machine. It takes the file name from a path and branches on
 * the found flag.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<string> TakeFileNameStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> includeSymbols, ref bool found, ref string fileName, ref object syncObject, ref IEnumerator<string> enumerator, ref string current, ref string symbol, ref string path)
        {
            fileName = Path.GetFileName(path);
            // When found is true the next state is 659, and otherwise it is 656. A null path
            // yields a null fileName, not an exception.
            nextState = 656 + (found ? 3 : 0);
            return default;
        }
    }
}
