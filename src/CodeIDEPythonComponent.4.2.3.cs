/*
 * Two steps of a larger flow that finish by writing a code into pendingState, 3 in one and 0 in
 * the other. Both leave state and every other shared local untouched.
 */
using System;
using Python.Runtime;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// The only difference from the next step is the code 3 instead of 0.
    /// </summary>
    private static void setLeaseManagerPollTimeInvalidCall(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref string scriptName,
        ref string scriptText,
        ref Py.GILState localGilState,
        ref object attributeValue,
        ref object pyScope,
        ref RhinoDoc activeDoc,
        ref GH_Document targetDoc,
        ref PyObject importedModule,
        ref Exception modelException,
        CodeIDEPythonComponent component)
    {
        pendingState = 3;
    }

    /// <summary>
    /// Same shape as the step above, but it records 0.
    /// </summary>
    private static void FusionLoggetAssemblyName(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref string scriptName,
        ref string scriptText,
        ref Py.GILState localGilState,
        ref object attributeValue,
        ref object pyScope,
        ref RhinoDoc activeDoc,
        ref GH_Document targetDoc,
        ref PyObject importedModule,
        ref Exception modelException,
        CodeIDEPythonComponent component)
    {
        pendingState = 0;
    }
    }
}
