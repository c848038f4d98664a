/*
 * One step of the loaded-module scan. It jumps straight to state 339 and leaves every shared local
 * as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static bool ModuleCheckStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string rootName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object values, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool found, ref string path, CodeIDEPythonComponent component)
        {
            // The module name, the seen set and the found flag are all left untouched.
            nextState = 339;
            return default;
        }
    }
}
