/*
 * Steps of a flow over the items in chkIter and the method names the component can select. One
 * records exit codes, two drive and then prepare disposal of the enumerator in chkIter, and the
 * last stores a chosen method name on the component and reports success. Like the other steps,
 * they share every local by ref and move on through state or pendingState.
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
using System.Text.RegularExpressions;
using System.Windows.Forms;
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
using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Records pendingState 6 and cachedCallableCount 173. state and all shared locals stay as they
    /// were, and the returned list is default null.
    /// </summary>
    private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getAssemblyReferenceSectionVTSTOREDOBJECT(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> localMethods,
        ref string internalClassName,
        ref string[] directMethodList,
        ref object attributeValue,
        ref string heldType,
        ref Py.GILState localGilState,
        ref object buttonKeys,
        ref object reflectedBtns,
        ref object peBtn,
        ref IEnumerator chkIter,
        ref object btnChk,
        ref object peChk,
        ref string peerBaseType,
        ref Dictionary<string, (string defaultPath, string envVar)> exes,
        ref Regex pythonRegex,
        ref IEnumerator pyIter,
        ref string pyMethodLine,
        ref string pythonNamespace,
        ref string safeName,
        ref IDisposable pyIterDisposable,
        ref Dictionary<string, (string defaultPath, string envVar)> pythonExesLocal,
        ref bool peerInvokable,
        ref string[] candidateArray,
        ref int candidateIndex,
        ref string candidateLine,
        ref Match candidateMatch,
        ref int eventOrCtorIndex,
        ref int fieldIndex,
        ref int indexerIndex,
        ref int memberCount,
        ref object matchingMember,
        ref string methodBaseType,
        ref string displayName,
        ref bool basePageInited,
        ref string regName,
        ref string classBaseType,
        ref List<string> discoveredMethods,
        ref object peerExecutablePathInactiveMember,
        ref object peerNestedWriteSiblingMember,
        ref object peerAppDomainInactiveMember,
        ref object peerMemberEnumerator,
        ref List<string> memberNames,
        ref object memberSource,
        ref object memberTarget,
        ref IEnumerator memberIter,
        ref object currentMember,
        ref int memberIndex,
        ref string memberName,
        ref bool memberMatched,
        ref string peerMemberName,
        CodeIDEPythonComponent component)
    {
        pendingState = 6;
        cachedCallableCount = 173;
        return default;
    }

    /// <summary>
    /// Loop test for the enumerator held in chkIter; nothing else in the shared locals changes.
    /// </summary>
    private static bool IgnoreVisibilityRequireDashes(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref string className,
        ref string baseTypeName,
        ref HashSet<string> knownNames,
        ref Py.GILState localGilState,
        ref object buttonKeys,
        ref object reflectedBtns,
        ref object peBtn,
        ref object btnChk,
        ref IEnumerator chkIter,
        ref object peChk,
        ref IEnumerator pyIter,
        ref object currentItem,
        ref string itemName,
        ref IDisposable iterDisposable,
        ref int itemIndex,
        ref string displayName,
        ref bool isChecked,
        ref string methodName,
        CodeIDEPythonComponent component)
    {
        // Goes to 570 while MoveNext finds another element and to 597 once the sequence runs out.
        // An empty sequence reaches 597 on the very first call.
        var _nextState = chkIter.MoveNext() ? 570 : 597;
        state = _nextState;
        bool _result = default;
        return _result;
    }

    /// <summary>
    /// Keeps the IDisposable view of chkIter in iterDisposable for whatever step handles disposal.
    /// </summary>
    private static bool UtcDateTimeReservedMask(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref string className,
        ref string baseTypeName,
        ref HashSet<string> knownNames,
        ref Py.GILState localGilState,
        ref object buttonKeys,
        ref object reflectedBtns,
        ref object peBtn,
        ref object btnChk,
        ref IEnumerator chkIter,
        ref object peChk,
        ref IEnumerator pyIter,
        ref object currentItem,
        ref string itemName,
        ref IDisposable iterDisposable,
        ref int itemIndex,
        ref string displayName,
        ref bool isChecked,
        ref string methodName,
        CodeIDEPythonComponent component)
    {
        // A non-generic IEnumerator may or may not be disposable, so the as-cast decides; a null
        // chkIter also yields null.
        var _disposable = chkIter as IDisposable;
        iterDisposable = _disposable;
        // Goes to 599 when there is an object to dispose and to 600 when the cast gave null.
        var _nextState = iterDisposable != null ? 599 : 600;
        state = _nextState;
        bool _result = default;
        return _result;
    }

    /// <summary>
    /// Records the selected method name on the component and finishes with pendingState 0.
    /// </summary>
    private static bool AddHostDomainIdentity(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref List<string> localMethods,
        ref object attributeValue,
        ref string heldType,
        ref bool basePageInited,
        ref Exception selectionException,
        string methodName,
        CodeIDEPythonComponent component)
    {
        // The name is stored as given, with no check for null or empty text.
        component.SetInsetMethodName = methodName;
        // Unlike the other steps here, this one returns a meaningful result, true.
        bool _result = true;
        pendingState = 0;
        return _result;
    }
    }
}
