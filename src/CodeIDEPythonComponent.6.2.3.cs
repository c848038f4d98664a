/*
 * Steps of a flow that builds a PyRuntimeInfo from configuration text. One step passes the trimmed
 * configContent to the component and appends what comes back to pathsList. Two steps branch on
 * hasMultipleSeriesValues, and another records pendingState 4 with cachedCallableCount 503. All of
 * them return default, so results move only through shared ref locals such as pathsList and
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using System.Security.Permissions;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using GhostWriter;
namespace GhostWriter {
public partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
    /// <summary>
    /// Goes to 480 when hasMultipleSeriesValues is true and to 479 when it is false. The same test
    /// closes LockedTargetType, so both steps reach the same pair of states.
    /// </summary>
    private static PyRuntimeInfo getCharUnknownHighCountry(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref bool hasMultipleSeriesValues,
        ref List<string> pathsList,
        ref string line,
        ref object attributeValue,
        ref string[] splittedLine,
        ref int foundAtIndex,
        ref string versionPropertyValue,
        ref string pythonVersion,
        ref List<string> series,
        ref List<string> extraSeries,
        ref IEnumerator<string> seriesValues,
        ref string seriesValue,
        ref string trimmedValue,
        ref PyRuntimeInfo result,
        ref string line2,
        ref PyRuntimeInfo targetPyInfo,
        string configContent,
        CodeIDEPythonComponent component)
    {
        var resNext = hasMultipleSeriesValues ? 480 : 479;
        state = resNext;
        return default;
    }

    /// <summary>
    /// Leaves state as it is and records pendingState 4 with cachedCallableCount 503.
    /// </summary>
    private static PyRuntimeInfo PerefNativeOrStaticEventRegistrationImpl(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref bool hasMultipleSeriesValues,
        ref List<string> pathsList,
        ref string line,
        ref object attributeValue,
        ref string[] splittedLine,
        ref int foundAtIndex,
        ref string versionPropertyValue,
        ref string pythonVersion,
        ref List<string> series,
        ref List<string> extraSeries,
        ref IEnumerator<string> seriesValues,
        ref string seriesValue,
        ref string trimmedValue,
        ref PyRuntimeInfo result,
        ref string line2,
        ref PyRuntimeInfo targetPyInfo,
        string configContent,
        CodeIDEPythonComponent component)
    {
        pendingState = 4;
        cachedCallableCount = 503;
        return default;
    }

    private static PyRuntimeInfo LockedTargetType(
        ref int state,
        ref int pendingState,
        ref int cachedCallableCount,
        Exception ex,
        ref bool hasMultipleSeriesValues,
        ref List<string> pathsList,
        ref string line,
        ref object attributeValue,
        ref string[] splittedLine,
        ref int foundAtIndex,
        ref string versionPropertyValue,
        ref string pythonVersion,
        ref List<string> series,
        ref List<string> extraSeries,
        ref IEnumerator<string> seriesValues,
        ref string seriesValue,
        ref string trimmedValue,
        ref PyRuntimeInfo result,
        ref string line2,
        ref PyRuntimeInfo targetPyInfo,
        string configContent,
        CodeIDEPythonComponent component)
    {
        // Trimming first keeps leading and trailing whitespace away from
        // AddResourcegetCharUnknown. A null configContent throws here before anything is added.
        // New entries go after any already in pathsList, so earlier entries are kept.
        pathsList.AddRange(component.AddResourcegetCharUnknown(configContent.Trim()));
        var resNext = hasMultipleSeriesValues ? 480 : 479;
        state = resNext;
        return default;
    }
}
}
