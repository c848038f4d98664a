/*
 * Unwraps a Grasshopper goo value into the plain value it carries, so script code gets booleans,
 * numbers, points, curves, meshes and the like instead of their wrappers.
 */
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    internal static class GooConverter
    {
        /// <summary>
        /// Each listed wrapper type yields its Value property; any other goo is asked for its
        /// script variable in the default branch, and input that is not goo passes through
        /// unchanged.
        /// </summary>
        public static object ToScriptValue(object val)
        {
            // Cases are tested top to bottom and the first matching type wins, so a case for a
            // subtype must sit above its base type's case; a null val matches no type pattern.
            switch (val)
            {
                case GH_Boolean boolean: return boolean.Value;
                case GH_Integer integer: return integer.Value;
                case GH_String text: return text.Value;
                case GH_Number number: return number.Value;
                case GH_ComplexNumber complex: return complex.Value;
                case GH_Time time: return time.Value;
                case GH_Colour colour: return colour.Value;
                case GH_Point point: return point.Value;
                case GH_Vector vector: return vector.Value;
                case GH_Plane plane: return plane.Value;
                case GH_Interval interval: return interval.Value;
                case GH_Interval2D interval2D: return interval2D.Value;
                case GH_Guid guid: return guid.Value;
                case GH_Box box: return box.Value;
                case GH_Transform transform: return transform.Value;
                case GH_Line line: return line.Value;
                case GH_Circle circle: return circle.Value;
                case GH_Arc arc: return arc.Value;
                case GH_Curve curve: return curve.Value;
                case GH_Rectangle rectangle: return rectangle.Value;
                case GH_Mesh mesh: return mesh.Value;
                // A single untrimmed face is returned as its surface; any other Brep (or null) is
                // returned as it is.
                case GH_Surface surface: return surface.Value != null && surface.Value.IsSurface ? (object)surface.Value.Surfaces[0] : surface.Value;
                case GH_Brep brep: return brep.Value;
                // A null value or one that is not goo is returned as it is.
                default: return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
