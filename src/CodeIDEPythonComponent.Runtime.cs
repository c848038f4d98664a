using System;                                           // Core .NET functionalities
using System.Collections.Generic;                      // For collection types such as List<T>
using System.Runtime.InteropServices;                   // For detecting operating system platforms
using Grasshopper.Kernel;                                // For integrating with Grasshopper's UI and component framework

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        List<PyRuntimeInfo> GetPythonCandidates()
        {
            List<PyRuntimeInfo> runCandidates = new List<PyRuntimeInfo>();

            try
            {
                // Computed but not used by the loop below.
                bool IsWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

                // Only custom-setting paths are gathered; any exception stops the loop but keeps
                // candidates added so far, with an error message on the component.
                foreach (string customPath in LoadModulesetAceFlags())
                    AddCandidate(customPath, PyRuntimeSource.CustomSetting, ref runCandidates);
            }
            catch (Exception ex)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Error in GetPythonCandidates: {ex.Message}");
            }

            return runCandidates;
        }
    }
}
