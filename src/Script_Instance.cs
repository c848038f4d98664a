#pragma warning disable 1591

using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;


/// <summary>
/// This class will be instantiated on demand by the Script component.
/// </summary>
public abstract class Script_Instance : GH_ScriptInstance
{
    /// <summary>
    /// Attachment_Points is a by-value parameter, so the list passed in is filled in place at the end
    /// of this method for the caller to see.
    /// </summary>
    private void __RunScript(List<object> Attachment_Points)
    {
     Rhino.Display.RhinoView activeView = Rhino.RhinoDoc.ActiveDoc.Views.ActiveView;
     // A view whose bounds are empty is treated the same as having no view, and the method prints
     // a message and stops before any camera values are read.
     if (activeView == null || activeView.Bounds.IsEmpty){ Print("No active Rhino view"); return;}

     // Get camera position and target
     var camPos = activeView.ActiveViewport.CameraLocation;
     
     // The target is read along with the location so that both vectors can be built from the same
     // viewport state.
     var cameraTarget = activeView.ActiveViewport.CameraTarget;
    // Calculate camera direction vector
     var camDirection = new Vector3d(cameraTarget.X - camPos.X, cameraTarget.Y - camPos.Y, cameraTarget.Z - camPos.Z);
     
//Get the vector from the camera target to the camera position
var camTargetToCamPos = camPos - cameraTarget;
     
// Normalize directional vectors
     camDirection.Unitize();
     // Unitize leaves a zero-length vector unchanged and returns false, which happens when the
     // camera location equals the target.
     camTargetToCamPos.Unitize();
     
// Create GH_Vector
     var camVector = new GH_Vector();
     // Only the target-to-camera vector is wrapped; camDirection is computed and unitized but
     // never returned.
     camVector.Value = camTargetToCamPos;

// Return resulting values
     Attachment_Points.Clear();
     Attachment_Points.AddRange(new List<object>{camPos,camVector});
    }

}
