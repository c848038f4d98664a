// Stand-in for Grasshopper's object attributes (the canvas is not rebuilt): where an object sits,
// and how it answers the mouse.
using System.Drawing;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;

namespace Grasshopper.Kernel
{
    public interface IGH_Attributes
    {
        IGH_DocumentObject DocObject { get; }
        RectangleF Bounds { get; set; }
        PointF Pivot { get; set; }
        bool Selected { get; set; }
        void ExpireLayout();
        void PerformLayout();
        GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e);
    }
}

namespace Grasshopper.Kernel.Attributes
{
    public abstract class GH_Attributes<T> : IGH_Attributes where T : IGH_DocumentObject
    {
        protected GH_Attributes(T owner)
        {
            Owner = owner;
        }

        public T Owner { get; }

        public IGH_DocumentObject DocObject => Owner;

        public RectangleF Bounds { get; set; } = new RectangleF(0, 0, 100, 40);

        public PointF Pivot { get; set; }

        public bool Selected { get; set; }

        public virtual void ExpireLayout()
        {
        }

        public virtual void PerformLayout()
        {
            Layout();
        }

        // The stand-in keeps the bounds it has and draws nothing.
        protected virtual void Layout()
        {
        }

        protected virtual void Render(GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
        {
        }

        public virtual GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e) => GH_ObjectResponse.Ignore;
    }

    public class GH_ComponentAttributes : GH_Attributes<IGH_Component>
    {
        public GH_ComponentAttributes(IGH_Component owner) : base(owner)
        {
        }
    }

    public class GH_FloatingParamAttributes : GH_Attributes<IGH_Param>
    {
        public GH_FloatingParamAttributes(IGH_Param owner) : base(owner)
        {
        }
    }
}
