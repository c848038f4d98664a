/*
 * One step of converting Python output objects into Grasshopper values. It leaves every list and
 * enumerator unchanged.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void ConvertOutputStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject source, IGH_DataAccess access, int index)
        {
            // The step only jumps to state 317.
            nextState = 317;
        }
    }
}
