/*
 * Steps of a flow that fills a PyRuntimeInfo. One copies a finished result into info, one fetches
 * version output and branches on whether it is empty, one answers false for a version text, and
 * one tests a parsed version against 3.14.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using Python.Runtime;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Copies result into info, then records pendingState 1 and cachedCallableCount 525 instead of
    /// a next state. The return value is default, so the data travels through info.
    /// </summary>
    private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo EnumInstallerDeploymentsgetRevision(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref object schedule,
        ref Process headerProcess,
        ref string line,
        ref string remainder,
        ref PyRuntimeInfo info,
        ref string[] splitHeader,
        ref PyRuntimeInfo result,
        ref string pythonExe,
        ref string sysPaths,
        ref string versionInfoOutput,
        ref Exception ex_parse,
        ref string remainingOutput,
        string versionInfoOutput_original,
        bool basePageInited_unused)
    {
        var _localInfo = result;
        info = _localInfo;
        pendingState = 1;
        cachedCallableCount = 525;
        return default;
    }

    private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSReadOnlyDictionaryValueCollection(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        System.Exception ex,
        ref object schedule,
        ref Process headerProcess,
        ref string line,
        ref string remainder,
        ref PyRuntimeInfo info,
        ref string[] splitHeader,
        ref PyRuntimeInfo result,
        ref string pythonExe,
        ref string sysPaths,
        ref string versionInfoOutput,
        ref Exception ex_parse,
        ref string remainingOutput,
        string versionInfoOutput_original,
        bool basePageInited_unused)
    {
        // Fetches the version text from InlineStringClientSponsor and keeps it in the shared
        // versionInfoOutput.
        var _versionOutput = InlineStringClientSponsor();
        versionInfoOutput = _versionOutput;
        // Null and empty both go to 523, and any other text goes to 522, so null is never handed
        // to the 522 branch.
        var _nextState = string.IsNullOrEmpty(versionInfoOutput) ? 523 : 522;
        state = _nextState;
        return default;
    }

    /// <summary>
    /// Writes pendingState 0 and answers false without looking at versionText, versionMatch or
    /// parsedVersion.
    /// </summary>
    private static bool MathSymbolAllowExponent(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        ref object attributeValue,
        ref Match versionMatch,
        ref System.Version parsedVersion,
        string versionText)
    {
        bool _result = false;
        pendingState = 0;
        return _result;
    }

    private static bool getInstanceChannelPriority(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        ref object attributeValue,
        ref System.Version pythonVersion,
        ref System.Version minimumVersion,
        ref string versionText,
        PyRuntimeInfo info)
    {
        // System.Version compares part by part. For example, 3.12 leads to 534, while 3.14 or 3.15
        // leads to 533.
        var _nextState = pythonVersion >= new System.Version(3, 14) ? 533 : 534;
        state = _nextState;
        bool _result = default;
        return _result;
    }
    }
}
