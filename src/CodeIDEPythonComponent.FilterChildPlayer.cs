/*
 * Layout and render steps for the Python component's canvas attributes. LayoutBounds runs the
 * normal layout and saves the result as the base rectangle. It then builds an extended rectangle
 * that is ExtraHeight taller at the bottom and leaves Bounds set to it. The render steps swap
 * Bounds between the saved base and extended rectangles around the call to Render.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.PlugIns;
using static System.Net.Mime.MediaTypeNames;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        private sealed partial class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// The static constructor runs InitializeAttributes once, before the type is first
            /// used.
            /// </summary>
            static PythonComponentAttributes() => InitializeAttributes();

            /// <summary>
            /// Puts the saved base rectangle back as Bounds, then moves to step 3. It depends on
            /// _baseBounds, so LayoutBounds has to have run first.
            /// </summary>
            private static void RestoreBaseBounds(ref int state, ref int exitState, ref int resumeState, System.Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            { attributes.Bounds = attributes._baseBounds;
                state = 3; }

            private static void ApplyExtendedBounds(ref int state, ref int exitState, ref int resumeState, System.Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            { attributes.Bounds = attributes._extendedBounds;
                exitState = 7; }

            /// <summary>
            /// For example, with a base of left 0, top 0, right 100 and bottom 60, and an
            /// ExtraHeight of 20, the extended rectangle keeps the same left, top and right but
            /// ends at a bottom of 80.
            /// </summary>
            private static void LayoutBounds(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PythonComponentAttributes attributes)
            {
                attributes.Layout();
                // The base must be saved before Bounds is replaced, because this saved copy is the
                // only record of the normal-size layout.
                attributes._baseBounds = attributes.Bounds;
                attributes._extendedBounds = System.Drawing.RectangleF.FromLTRB(attributes._baseBounds.Left, attributes._baseBounds.Top, attributes._baseBounds.Right, attributes._baseBounds.Bottom + ExtraHeight);
                attributes.Bounds = attributes._extendedBounds;
                exitState = 0;
            }

            private static void FinishRender(ref int state, ref int exitState, ref int resumeState, System.Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                exitState = 0;
            }

            /// <summary>
            /// Draws through the attributes' Render, then leaves with exitState 8 and resumeState
            /// 5. ApplyExtendedBounds and FinishRender end with exitState 7 and 0.
            /// </summary>
            private static void RenderBase(ref int state, ref int exitState, ref int resumeState, System.Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            { attributes.Render(canvas, graphics, channel);
                exitState = 8;
                resumeState = 5; }
        }
    }
}
