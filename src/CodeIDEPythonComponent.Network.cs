/*
 * Calls GetAppIdLargestWindowHeight with the tailNamedPermissionSets field and turns any exception
 * into an error runtime message.
 */
using System;                    // Provides core system functionalities
using Grasshopper.Kernel;
using GH_IO.Serialization;       // For GH_IReader

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        bool ReadAdvancedOptions(GH_IReader reader)
        {
            try
            {
                GetAppIdLargestWindowHeight(tailNamedPermissionSets);
            }
            catch (Exception ex)
            {
                // The error is shown on the component rather than thrown to the caller.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Error unpacking advancedOptions: {ex.Message}");
            }

            // False is returned whether or not the call above succeeded.
            return false;
        }
    }
}
