/*
 * Holds two steps of a larger flow whose dozens of locals are all passed by ref, so each step
 * reads and writes the same variables as the others. One step branches on a static value reached
 * through the component type. The other prepares disposal of the enumerator held in pyIter. Both
 * return default and steer the flow only by writing state.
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
    /// The parameters mirror the locals of the whole flow. This step only reads one static value
    /// and writes state, leaving every other argument as it found it.
    /// </summary>
    private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> DoCallBackGetHostEvidence(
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
        ref Dictionary<string, ValueTuple<string,string>> exes,
        ref Regex pythonRegex,
        ref IEnumerator pyIter,
        ref string pyMethodLine,
        ref string pythonNamespace,
        ref string safeName,
        ref IDisposable pyIterDisposable,
        ref Dictionary<string, ValueTuple<string,string>> pythonExesLocal,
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
        ref string peerMemberDisplay,
        CodeIDEPythonComponent component)
    {
        // Goes to state 101 when ValueTupleWebName is null and to 102 otherwise. The value is
        // reached through the type rather than through component, so every component instance
        // takes the same branch while it stays unchanged.
        var _nextState = CodeIDEPythonComponent.FullVersionAlreadyInstalled.ValueTupleWebName == null ? 101 : 102;
        state = _nextState;
        return default;
    }

    /// <summary>
    /// Keeps the IDisposable view of pyIter in pyIterDisposable so a later step can work with it.
    /// </summary>
    private static List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> getIsNotSerializedServerSecurity(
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
        ref Dictionary<string, ValueTuple<string,string>> exes,
        ref Regex pythonRegex,
        ref IEnumerator pyIter,
        ref string pyMethodLine,
        ref string pythonNamespace,
        ref string safeName,
        ref IDisposable pyIterDisposable,
        ref Dictionary<string, ValueTuple<string,string>> pythonExesLocal,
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
        ref string peerMemberDisplay,
        CodeIDEPythonComponent component)
    {
        // A non-generic IEnumerator does not itself implement IDisposable, so the as-cast decides
        // at run time. The cast yields null both for a plain enumerator and for a null pyIter.
        var _disposable = pyIter as IDisposable;
        pyIterDisposable = _disposable;
        // State 110 is chosen only when the cast succeeded; a null result leads to 111.
        var _nextState = pyIterDisposable != null ? 110 : 111;
        state = _nextState;
        return default;
    }
    }
}
