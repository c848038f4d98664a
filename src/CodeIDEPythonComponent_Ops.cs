/*
 * Steps of flows that collect names and lines of text. Two list-returning steps record the same
 * codes, and one disposes an inner line enumerator before recording its code. One is a loop test
 * over lines, and one check sends blank names apart from real ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text.Json;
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
using GH_RuntimeMessageLevel = Grasshopper.Kernel.GH_RuntimeMessageLevel;
using IGH_DataAccess = Grasshopper.Kernel.IGH_DataAccess;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Records pendingState 4 and cachedCallableCount 474 and returns a default null list. The next
    /// method does exactly the same, so the two end identically.
    /// </summary>
    private static System.Collections.Generic.List<string> RestoregetUtcDateTime(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref List<string> localMethods,
        ref object attributeValue,
        ref IEnumerator<string> luaIter,
        ref string line,
        ref string localGetNames,
        string globalGetNames)
    {
        pendingState = 4;
        cachedCallableCount = 474;
        return default;
    }

    /// <summary>
    /// Records the same codes as RestoregetUtcDateTime, 4 and 474.
    /// </summary>
    private static System.Collections.Generic.List<string> ArrayListEnumeratorcapacity(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref List<string> localMethods,
        ref object attributeValue,
        ref IEnumerator<string> luaIter,
        ref string line,
        ref string localGetNames,
        string globalGetNames)
    {
        pendingState = 4;
        cachedCallableCount = 474;
        return default;
    }

    private static string ModuleBuilderDataConvertTime(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref List<string> results,
        ref string sourceText,
        ref string currentLine,
        ref object attributeValue,
        ref string entry,
        ref List<string>.Enumerator entryIter,
        ref string entryLine,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref IEnumerator<string> lineIter,
        ref string line,
        ref IEnumerator<string> innerIter,
        ref string innerLine,
        ref string trimmedLine)
    {
        // innerIter is disposed before pendingState is written, so its resources are released even
        // though the loop over it stops here. A null innerIter would throw at this call.
        innerIter.Dispose();
        // Code 3, distinct from the 4 used by the list-returning steps above.
        pendingState = 3;
        string _result = default;
        return _result;
    }

    private static string ParallelHasLocalValues(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref List<string> results,
        ref string sourceText,
        ref string currentLine,
        ref object attributeValue,
        ref string entry,
        ref List<string>.Enumerator entryIter,
        ref string entryLine,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref IEnumerator<string> lineIter,
        ref string line,
        ref IEnumerator<string> innerIter,
        ref string innerLine,
        ref string trimmedLine)
    {
        // Loop test for lineIter: 400 while another line is available, 412 once it is used up.
        var _nextState = lineIter.MoveNext() ? 400 : 412;
        state = _nextState;
        string _result = default;
        return _result;
    }

    private static void DelayTryOffset(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        ref int index,
        ref string name,
        HashSet<string> seenNames)
    {
        // IsNullOrWhiteSpace treats null, "" and "   " alike, so each of them goes to 553. Only a
        // name with at least one visible character reaches 554.
        var _nextState = string.IsNullOrWhiteSpace(name) ? 553 : 554;
        state = _nextState;
    }
    }
}
