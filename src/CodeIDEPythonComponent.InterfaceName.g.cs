using Grasshopper.GUI.Canvas;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    partial class CodeIDEPythonComponent
    {
        private sealed partial class CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void SubGroups(
               ref int a,
               ref int b,
               ref int c,
               global::System.Exception d,
               CodeIDEPythonComponent.CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory ce,
               GH_Canvas canvas,
               Graphics g,
               GH_CanvasChannel channel
            )
            {
                ce.Bounds = ce.ReadToEndAsyncdIInternalMessage;
                a = 3;
            }

            private static void GetRegisteredWellKnownServiceTypesTaskContinuation(
                ref int a,
                ref int b,
                ref int c,
                CLAIMVALUESATTRIBUTEVAssemblyEvidenceFactory bjt
            )
            {
                bjt.Layout();
                bjt.ReadToEndAsyncdIInternalMessage = bjt.Bounds;
                bjt.VTIActor = RectangleF.FromLTRB(bjt.ReadToEndAsyncdIInternalMessage.Left, bjt.ReadToEndAsyncdIInternalMessage.Top, bjt.ReadToEndAsyncdIInternalMessage.Right, bjt.ReadToEndAsyncdIInternalMessage.Bottom + DefineEventDynamicMethod);
                bjt.Bounds = bjt.VTIActor;
                b = 0;
            }
        }
    }
}
