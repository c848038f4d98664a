/*
 * Unwraps Grasshopper goo wrappers into the plain values a script works with. ToScriptValue tests
 * the input against a fixed chain of wrapper types and returns the unwrapped Value of the first
 * one that matches. Surfaces get special handling. Any other goo falls back to its ScriptVariable,
 * and non-goo input passes through unchanged.
 */
namespace GhostWriter.src.Conversion
{
    internal static class GooConverter
    {
        public static object ToScriptValue(object val)
        {
            // The checks are type tests taken in order, and the first match returns. For example,
            // a GH_Number holding 2.5 yields the double 2.5, and a GH_Boolean yields a bool. No
            // later check is reached for a matched input.
            if (val is Grasshopper.Kernel.Types.GH_Boolean b) return b.Value;
            if (val is Grasshopper.Kernel.Types.GH_Integer i) return i.Value;
            if (val is Grasshopper.Kernel.Types.GH_String s) return s.Value;
            if (val is Grasshopper.Kernel.Types.GH_Number n) return n.Value;
            if (val is Grasshopper.Kernel.Types.GH_ComplexNumber cn) return cn.Value;
            if (val is Grasshopper.Kernel.Types.GH_Time time) return time.Value;
            if (val is Grasshopper.Kernel.Types.GH_Colour colour) return colour.Value;
            // Geometry wrappers from here down give back their underlying Rhino value. Value types
            // such as Point3d, Plane or Line come out as boxed structs, while Curve, Mesh and Brep
            // come out as object references.
            if (val is Grasshopper.Kernel.Types.GH_Point pt) return pt.Value;
            if (val is Grasshopper.Kernel.Types.GH_Vector vec) return vec.Value;
            if (val is Grasshopper.Kernel.Types.GH_Plane plane) return plane.Value;
            if (val is Grasshopper.Kernel.Types.GH_Interval interval) return interval.Value;
            if (val is Grasshopper.Kernel.Types.GH_Interval2D interval2D) return interval2D.Value;
            if (val is Grasshopper.Kernel.Types.GH_Guid guid) return guid.Value;
            if (val is Grasshopper.Kernel.Types.GH_Box box) return box.Value;
            if (val is Grasshopper.Kernel.Types.GH_Transform transform) return transform.Value;
            if (val is Grasshopper.Kernel.Types.GH_Line line) return line.Value;
            if (val is Grasshopper.Kernel.Types.GH_Circle circle) return circle.Value;
            if (val is Grasshopper.Kernel.Types.GH_Arc arc) return arc.Value;
            if (val is Grasshopper.Kernel.Types.GH_Curve curve) return curve.Value;
            if (val is Grasshopper.Kernel.Types.GH_Rectangle rectangle) return rectangle.Value;
            if (val is Grasshopper.Kernel.Types.GH_Mesh mesh) return mesh.Value;
            // A single untrimmed face is returned as its surface; any other Brep (or null) is
            // returned as it is.
            if (val is Grasshopper.Kernel.Types.GH_Surface surface) return surface.Value != null && surface.Value.IsSurface ? (object)surface.Value.Surfaces[0] : surface.Value;
            if (val is Grasshopper.Kernel.Types.GH_Brep brep) return brep.Value;

            // Anything else falls back to the goo's own ScriptVariable; a non-goo value, or a null
            // input, is returned as it is.
            return val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val;
        }
    }
}
