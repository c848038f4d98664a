using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.Geometry;

namespace GhostWriter.Conversion
{
    internal static class GooConverter
    {
        public static object ToScriptValue(object val)
        {
            // Each known wrapper is unwrapped to its underlying value so scripts get plain values
            // rather than goo wrappers.
            if (val is GH_Boolean boolean) return boolean.Value;
            if (val is GH_Integer integer) return integer.Value;
            if (val is GH_String text) return text.Value;
            if (val is GH_Number number) return number.Value;
            if (val is GH_ComplexNumber complex) return complex.Value;
            if (val is GH_Time time) return time.Value;
            if (val is GH_Colour colour) return colour.Value;
            if (val is GH_Point point) return point.Value;
            if (val is GH_Vector vector) return vector.Value;
            if (val is GH_Plane plane) return plane.Value;
            if (val is GH_Interval interval) return interval.Value;
            if (val is GH_Interval2D interval2D) return interval2D.Value;
            if (val is GH_Guid guid) return guid.Value;
            if (val is GH_Box box) return box.Value;
            if (val is GH_Transform transform) return transform.Value;
            if (val is GH_Line line) return line.Value;
            if (val is GH_Circle circle) return circle.Value;
            if (val is GH_Arc arc) return arc.Value;
            if (val is GH_Curve curve) return curve.Value;
            if (val is GH_Rectangle rectangle) return rectangle.Value;
            if (val is GH_Mesh mesh) return mesh.Value;
            // A single untrimmed surface is returned as that surface; a surface value holding
            // several faces or trims (or null) is returned as it is.
            if (val is GH_Surface surface) return surface.Value != null && surface.Value.IsSurface ? (object)surface.Value.Surfaces[0] : surface.Value;
            if (val is GH_Brep brep) return brep.Value;
            if (val is GH_Extrusion extrusion) return extrusion.Value;
            // Anything not listed falls back to the goo's own script variable; a value that is not
            // goo is returned as it is.
            return val is IGH_Goo goo ? goo.ScriptVariable() : val;
        }
    }
}
