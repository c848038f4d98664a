/*
 * Turns Grasshopper data wrappers into the plain values they carry, so callers work with booleans,
 * numbers, strings, colours, times and Rhino geometry rather than goo objects. One stateless
 * static method does this by matching the runtime type of its argument against known wrapper types
 * and returning that wrapper's Value.
 */
using System.Numerics;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Plane = Rhino.Geometry.Plane;
using Line = Rhino.Geometry.Line;

namespace System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar
{
    internal static class GooUnwrapper
    {
        public static object Unwrap(object val)
        {
            // Cases are tried top to bottom and the first matching type wins; value-type contents
            // such as bool, int, double or Point3d come back boxed, so callers must cast or
            // pattern-match the object result.
            switch (val)
            {
                case GH_Boolean gh_Boolean:
                    return gh_Boolean.Value;
                case GH_Integer gh_Integer:
                    return gh_Integer.Value;
                case GH_String gh_String:
                    return gh_String.Value;
                case GH_Number gh_Number:
                    return gh_Number.Value;
                case GH_ComplexNumber gh_ComplexNumber:
                    return gh_ComplexNumber.Value;
                case GH_Time gh_Time:
                    return gh_Time.Value;
                case GH_Colour gh_Colour:
                    return gh_Colour.Value;
                case GH_Point gh_Point:
                    return gh_Point.Value;
                case GH_Vector gh_Vector:
                    return gh_Vector.Value;
                case GH_Plane gh_Plane:
                    return gh_Plane.Value;
                case GH_Interval gh_Interval:
                    return gh_Interval.Value;
                case GH_Interval2D gh_Interval2D:
                    return gh_Interval2D.Value;
                case GH_Guid gh_Guid:
                    return gh_Guid.Value;
                case GH_Box gh_Box:
                    return gh_Box.Value;
                case GH_Transform gh_Transform:
                    return gh_Transform.Value;
                case GH_Line gh_Line:
                    return gh_Line.Value;
                case GH_Circle gh_Circle:
                    return gh_Circle.Value;
                case GH_Arc gh_Arc:
                    return gh_Arc.Value;
                case GH_Curve gh_Curve:
                    return gh_Curve.Value;
                case GH_Rectangle gh_Rectangle:
                    return gh_Rectangle.Value;
                case GH_Mesh gh_Mesh:
                    return gh_Mesh.Value;
                case GH_Surface gh_Surface:
                    // A single untrimmed surface is returned as that surface; otherwise the
                    // wrapped value itself is returned.
                    return gh_Surface.Value != null && gh_Surface.Value.IsSurface ? (object)gh_Surface.Value.Surfaces[0] : gh_Surface.Value;
                // A brep or extrusion is returned as its own geometry type even when it has a
                // single face; only the GH_Surface case above narrows its content to a Surface.
                case GH_Brep gh_Brep:
                    return gh_Brep.Value;
                case GH_Extrusion gh_Extrusion:
                    return gh_Extrusion.Value;
                // Any other value is treated as IGH_Goo and asked for its script variable; a null
                // or non-goo input is returned as it is.
                default:
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
