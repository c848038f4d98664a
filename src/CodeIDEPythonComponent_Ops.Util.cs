/*
 * Steps that walk the items of a Python result tuple for the component's outputs. One checks
 * whether any output parameters exist, one reads the item at outputIndex from resultTuple, and one
 * advances outputIndex and loops until outputCount is reached. The index and tuple live in shared
 * ref locals, so the reading step and the advancing step always work on the same position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Text.Json;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using GhostWriter;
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
using GH_RuntimeMessageLevel = Grasshopper.Kernel.GH_RuntimeMessageLevel;
using IGH_DataAccess = Grasshopper.Kernel.IGH_DataAccess;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Takes one element of resultTuple into resultItem and moves on to 267. Python.NET operations
    /// such as this indexer need the GIL held while they run.
    /// </summary>
    private static void IntPtrTypeInfoPtrToStringAuto(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref object invokeArgs,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputParams,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputParams,
        ref object[] invokeArray,
        ref int argsCount,
        ref int argIndex,
        ref object argHandler,
        ref Type paramType,
        ref object cachedImport,
        ref System.Reflection.MethodInfo invokeMethod,
        ref object[] invokeArray2,
        ref System.Reflection.MethodInfo tryInvokeMethod,
        ref object logObject,
        ref Type returnType,
        ref object pyConverter,
        ref System.Reflection.MethodInfo tryInvokeMethod2,
        ref object[] invokeArray3,
        ref Py.GILState localGilState,
        ref List<PyObject> pyArgs,
        ref PyDict pyLocals,
        ref int resultCount,
        ref bool hasResults,
        ref PyTuple argsTuple,
        ref PyObject resultObject,
        ref PyTuple resultTuple,
        ref int outputCount,
        ref int outputIndex,
        ref PyObject resultItem,
        ref PythonException pythonException,
        ref Exception otherException,
        CodeIDEPythonComponent component,
        Grasshopper.Kernel.IGH_DataAccess DA)
    {
        // outputIndex is the same shared position that InterfaceMethodsUserProtected advances, so
        // each pass reads the next element of the tuple.
        var _item = resultTuple[outputIndex];
        resultItem = _item;
        state = 267;
    }

    /// <summary>
    /// Goes to 275 when at least one output parameter exists and to 276 when outputParams is empty.
    /// </summary>
    private static void DeserializeToStringHelperFunc(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref object invokeArgs,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputParams,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputParams,
        ref object[] invokeArray,
        ref int argsCount,
        ref int argIndex,
        ref object argHandler,
        ref Type paramType,
        ref object cachedImport,
        ref System.Reflection.MethodInfo invokeMethod,
        ref object[] invokeArray2,
        ref System.Reflection.MethodInfo tryInvokeMethod,
        ref object logObject,
        ref Type returnType,
        ref object pyConverter,
        ref System.Reflection.MethodInfo tryInvokeMethod2,
        ref object[] invokeArray3,
        ref Py.GILState localGilState,
        ref List<PyObject> pyArgs,
        ref PyDict pyLocals,
        ref int resultCount,
        ref bool hasResults,
        ref PyTuple argsTuple,
        ref PyObject resultObject,
        ref PyTuple resultTuple,
        ref int outputCount,
        ref int outputIndex,
        ref PyObject resultItem,
        ref PythonException pythonException,
        ref Exception otherException,
        CodeIDEPythonComponent component,
        Grasshopper.Kernel.IGH_DataAccess DA)
    {
        // Uses outputParams.Count, not outputCount; the two are separate locals, and this test
        // does not read outputCount.
        var _nextState = outputParams.Count > 0 ? 275 : 276;
        state = _nextState;
    }

    /// <summary>
    /// Loop step that increments first and tests afterwards.
    /// </summary>
    private static void InterfaceMethodsUserProtected(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref object invokeArgs,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputParams,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputParams,
        ref object[] invokeArray,
        ref int argsCount,
        ref int argIndex,
        ref object argHandler,
        ref Type paramType,
        ref object cachedImport,
        ref System.Reflection.MethodInfo invokeMethod,
        ref object[] invokeArray2,
        ref System.Reflection.MethodInfo tryInvokeMethod,
        ref object logObject,
        ref Type returnType,
        ref object pyConverter,
        ref System.Reflection.MethodInfo tryInvokeMethod2,
        ref object[] invokeArray3,
        ref Py.GILState localGilState,
        ref List<PyObject> pyArgs,
        ref PyDict pyLocals,
        ref int resultCount,
        ref bool hasResults,
        ref PyTuple argsTuple,
        ref PyObject resultObject,
        ref PyTuple resultTuple,
        ref int outputCount,
        ref int outputIndex,
        ref PyObject resultItem,
        ref PythonException pythonException,
        ref Exception otherException,
        CodeIDEPythonComponent component,
        Grasshopper.Kernel.IGH_DataAccess DA)
    {
        // With outputCount 2, index 0 becomes 1, which is below 2, so 266 runs again; index 1
        // becomes 2, so the walk ends at 273. With outputCount 0 or less, the first advance
        // already ends it.
        var _nextIndex = outputIndex + 1;
        outputIndex = _nextIndex;
        var _nextState = outputIndex < outputCount ? 266 : 273;
        state = _nextState;
    }
    }
}
