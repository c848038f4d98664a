// Stand-in for Grasshopper's canvas and editor window (the node editor is not rebuilt): the host
// passes these to double-click handlers and menus.
using System.Drawing;
using System.Windows.Forms;
using Grasshopper.Kernel;

namespace Grasshopper.GUI.Canvas
{
    public enum GH_ObjectResponse { Ignore = 0, Capture = 1, Release = 2, Handled = 3 }

    public enum GH_CanvasChannel { First = 0, Groups = 1, Wires = 2, Objects = 3, Overlay = 4, Last = 5 }

    public class GH_Canvas
    {
        public GH_Document Document { get; set; }

        /// <summary>Number of redraws requested, for the host to read.</summary>
        public int RedrawCount { get; private set; }

        public void Refresh() => RedrawCount++;

        public void Invalidate() => RedrawCount++;
    }
}

namespace Grasshopper.GUI
{
    public class GH_CanvasMouseEvent
    {
        public GH_CanvasMouseEvent(PointF canvasLocation, MouseButtons button)
        {
            CanvasLocation = canvasLocation;
            Button = button;
        }

        public PointF CanvasLocation { get; }

        public MouseButtons Button { get; }
    }

    public class GH_DocumentEditor : Form
    {
        private readonly object uiThread = new object();

        /// <summary>
        /// Runs the call as the editor's UI thread: one call at a time, on the caller's thread
        /// (the stand-in runs no message loop of its own).
        /// </summary>
        public new object Invoke(System.Delegate method)
        {
            lock (uiThread)
            {
                return method.DynamicInvoke();
            }
        }
    }
}

namespace Grasshopper
{
    /// <summary>The running editor's shared objects, set by the host.</summary>
    public static class Instances
    {
        public static GUI.Canvas.GH_Canvas ActiveCanvas { get; set; }

        public static GUI.GH_DocumentEditor DocumentEditor { get; set; }

        public static void RedrawCanvas() => ActiveCanvas?.Refresh();
    }
}
