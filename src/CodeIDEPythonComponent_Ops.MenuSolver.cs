/*
 * Three steps that work from the pyRuntimeInfo and rhinoPyPath members. One copies the Python
 * executable path; the other two test SysPath and rhinoPyPath for null or empty text to choose the
 * next state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text.Json;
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
        private static void getAvailableWaitHandleTryTake(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref object schedule,
            ref string pythonExe,
            ref GhostWriter.CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck localInfo,
            GhostWriter.CodeIDEPythonComponent component)
        {
            // Takes PythonExe from pyRuntimeInfo into pyExePath rather than into the pythonExe or
            // localInfo arguments, so the value ends up on that member and not in the shared
            // locals.
            pyExePath = pyRuntimeInfo.PythonExe;
            pendingState = 0;
        }

        private static void getTransformMetadatagetTitle(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref object schedule,
            ref string pythonExe,
            ref GhostWriter.CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck localInfo,
            GhostWriter.CodeIDEPythonComponent component)
        {
            // Goes to 343 when SysPath is null or empty and to 342 when it holds text; an empty
            // string counts as missing.
            var _nextState = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 343 : 342;
            state = _nextState;
        }

        private static void GetStringConstantsetPartialTrustVisibilityLevel(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref object schedule,
            ref string pythonExe,
            ref GhostWriter.CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck localInfo,
            GhostWriter.CodeIDEPythonComponent component)
        {
            // Same test on rhinoPyPath: 330 when it is null or empty, 329 otherwise.
            var _nextState = string.IsNullOrEmpty(rhinoPyPath) ? 330 : 329;
            state = _nextState;
        }
    }
}
