/*
 * One step of a state machine that reads component data through a GH_IReader while Python, Rhino
 * and Grasshopper state is in scope. It records exit kind 6 with target 459 and does not touch
 * nextState or any other local.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static bool LeaveReadStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object syncObject, ref byte[] data, ref MemberPrimitiveUnTypedInitializeServerObject settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject scope, ref Exception readError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitKind = 6;
            exitTarget = 459;
            return default;
        }
    }
}
