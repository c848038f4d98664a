/*
 * Prepares the locals that split a search path into folders. It then hands off to the loop at
 * state 702.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<string> SplitSearchPathStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object syncObject, ref string searchPath, ref List<string> folders, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string folder, CodeIDEPythonComponent component)
        {
            folders = new List<string>();
            // The set compares ordinally, so folders that differ only in case count as distinct.
            seen = new HashSet<string>(StringComparer.Ordinal);
            // Splitting on the platform path separator keeps empty segments. For example, "a;;b"
            // on Windows gives three parts, one of them empty. A null searchPath throws here.
            parts = searchPath.Split(Path.PathSeparator);
            index = 0;
            nextState = 702;
            return default;
        }
    }
}
