/*
 * Runs one step of the component's numbered state flow. It starts an asynchronous operation on the
 * component, keeps the task, and picks the next state from whether that task has already finished.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using GH_ActiveObject = Grasshopper.Kernel.GH_ActiveObject;
using GH_Component = Grasshopper.Kernel.GH_Component;
using GH_Document = Grasshopper.Kernel.GH_Document;
using IGH_DataAccess = Grasshopper.Kernel.IGH_DataAccess;
using GH_RuntimeMessageLevel = Grasshopper.Kernel.GH_RuntimeMessageLevel;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Every local of the wider flow arrives by ref. The task stored here therefore stays available
    /// to whichever step later awaits or reads it.
    /// </summary>
    private static bool setControlAppDomainInTypeFixedCountFlag(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref int ignoredState,
        ref object attributeValue,
        ref Task task,
        ref TaskAwaiter awaiter,
        ref Py.GILState localGilState,
        ref RhinoDoc activeDoc,
        ref GH_Document targetDoc,
        ref PyObject importedModule,
        ref Exception modelException,
        GH_IO.Serialization.GH_IReader reader,
        CodeIDEPythonComponent component)
    {
        var _cachedInvokeInner = component.SecurityContextFrameDefaultRoleClaimType();
        task = _cachedInvokeInner;
        // Turns completion into 0 or 1, then scales it. A finished task gives 0*5+665 = 665 and an
        // unfinished one gives 1*5+665 = 670, so the two cases land five states apart.
        var _ifCompleteValue = task.IsCompleted ? 0 : 1;
        var _nextState = _ifCompleteValue * 5 + 665;
        state = _nextState;
        // The returned bool is just default false; the outcome travels only through state.
        bool _cachedInvokeResult = default;
        return _cachedInvokeResult;
    }
    }
}
