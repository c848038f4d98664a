/*
 * Runs the inherited read of the component's saved data as one step of the numbered flow and hands
 * the base result back.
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
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using System.Runtime.Remoting.Activation;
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
    /// Reads through the base class, then writes pendingState 0 and returns the base result as it
    /// is, without touching state.
    /// </summary>
    private static bool GetClassIDClassesRoot(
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
        var _cachedInvokeInner = component.ReadThroughBase(reader);
        pendingState = 0;
        return _cachedInvokeInner;
    }
    /// <summary>
    /// Base access is only allowed inside instance members. This wrapper lets the static step above
    /// reach the inherited Read on the component instance it was given.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
        return base.Read(reader);
    }
    }
}
