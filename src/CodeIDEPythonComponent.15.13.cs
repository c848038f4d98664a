/*
 * One step of a state machine over loaded modules. It advances the value enumerator and loops or
 * leaves depending on whether another value exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static bool AdvanceModulesStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string moduleName, ref string rootName, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object values, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string name, ref IDisposable disposable, ref int count, ref string prefix, ref bool found, ref string path, CodeIDEPythonComponent component)
        {
            // When another value exists, the step goes back to 353 (357 - 4). When the enumerator
            // is exhausted, it goes on to 357. The enumerator must be non-null.
            nextState = 357 - (valueEnumerator.MoveNext() ? 4 : 0);
            return default;
        }
    }
}
