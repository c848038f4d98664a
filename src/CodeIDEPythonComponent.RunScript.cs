/*
 * Steps of the script-run state machine. Both steps share the locals that hold inputs, outputs,
 * Python results and the tuple being read. One advances the index through a tuple's items. The
 * other chooses between tuple handling and single-value handling.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        /// <summary>
        /// Moves to the next tuple item and loops while items remain.
        /// </summary>
        private static void AdvanceOutputIndexStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
            ref object syncObject, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
            ref object[] values, ref int inputIndex, ref int listIndex, ref object value, ref Type valueType, ref object converted,
            ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item,
            ref MethodInfo toArray, ref object[] toArrayArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals,
            ref int resultIndex, ref bool isTuple, ref PyTuple tuple, ref PyObject result, ref PyTuple items, ref int itemCount,
            ref int itemIndex, ref PyObject element, ref PythonException pythonError, ref Exception runError,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The index is incremented before the comparison, so itemIndex is the item the next
            // pass reads.
            itemIndex++;
            // With itemCount 3, an index of 1 becomes 2, which is below 3, so the step goes back
            // to 278. An index of 2 becomes 3, so it goes on to 285.
            nextState = 285 - (itemIndex < itemCount ? 7 : 0);
        }

        private static void CheckOutputFlagStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
            ref object syncObject, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs,
            ref object[] values, ref int inputIndex, ref int listIndex, ref object value, ref Type valueType, ref object converted,
            ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo listMethod, ref object list, ref Type listType, ref object item,
            ref MethodInfo toArray, ref object[] toArrayArgs, ref Py.GILState gil, ref List<PyObject> results, ref PyDict locals,
            ref int resultIndex, ref bool isTuple, ref PyTuple tuple, ref PyObject result, ref PyTuple items, ref int itemCount,
            ref int itemIndex, ref PyObject element, ref PythonException pythonError, ref Exception runError,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A tuple result goes to 269, where its items are read one by one. Any other result
            // goes to 270.
            nextState = 269 + (isTuple ? 0 : 1);
        }
    }
}
