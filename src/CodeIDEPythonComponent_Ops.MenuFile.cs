/*
 * Two steps of a flow over files in a script folder. One answers false and records pendingState 0;
 * the other branches on whether the component's script folder exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Permissions;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using Python.Runtime;
using NoZ = NuGet.Protocol;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using GH_ActiveObject = Grasshopper.Kernel.GH_ActiveObject;
using GH_Component = Grasshopper.Kernel.GH_Component;
using GH_Document = Grasshopper.Kernel.GH_Document;
using GH_RuntimeMessageLevel = Grasshopper.Kernel.GH_RuntimeMessageLevel;
using IGH_DataAccess = Grasshopper.Kernel.IGH_DataAccess;
using static GhostWriter.CodeIDEBaseComponent;
using System.Windows.Forms;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

    /// <summary>
    /// Ignores the folder and file locals, reports false, and writes pendingState 0 instead of a
    /// next state.
    /// </summary>
    private static bool SkipSizeArchivable(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref string scriptFolder,
        ref object attributeValue,
        ref HashSet<string> knownFiles,
        ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer fileEntry,
        ref IEnumerator<string> fileIter,
        ref string fileName,
        ref string filePath,
        ref bool basePageInited,
        CodeIDEPythonComponent component)
    {
        bool skipFailure = false;
        pendingState = 0;
        return skipFailure;
    }

    private static bool HasFalseValueFlushFinalBlock(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref string scriptFolder,
        ref object attributeValue,
        ref HashSet<string> knownFiles,
        ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer fileEntry,
        ref IEnumerator<string> fileIter,
        ref string fileName,
        ref string filePath,
        ref bool basePageInited,
        CodeIDEPythonComponent component)
    {
        // Goes to 678 when ScriptFolderPathExist reports true and to 677 otherwise, so the
        // existing-folder and missing-folder paths part here.
        var _nextState = component.ScriptFolderPathExist() ? 678 : 677;
        state = _nextState;
        // The bool result is default false; the decision lives only in state.
        bool _result = default;
        return _result;
    }
    }
}
