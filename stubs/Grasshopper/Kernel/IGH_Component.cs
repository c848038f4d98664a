// Stand-in for Grasshopper (the host node editor is not rebuilt): the component interface and
// message level that the plug-in's editor launcher calls, with plain behaviour.
namespace Grasshopper.Kernel
{
    /// <summary>Level of a message shown on a component.</summary>
    public enum GH_RuntimeMessageLevel
    {
        Blank,
        Remark,
        Warning,
        Error
    }

    /// <summary>A component on the canvas; the launcher reports its messages to it.</summary>
    public interface IGH_Component
    {
        void AddRuntimeMessage(GH_RuntimeMessageLevel level, string text);
    }
}
