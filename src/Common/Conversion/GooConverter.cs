/*
 * Turns a Grasshopper goo wrapper into the plain value it holds, such as a bool, number, point,
 * plane or geometry object, so callers get ordinary types. The switch takes the first matching
 * case and returns that wrapper's Value. A surface holding a single untrimmed face is returned as
 * its one surface, while other goo types fall back to their script variable.
 */
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Common.Conversion
{
    internal static class GooConverter
    {
        public static object Unwrap(object val)
        {
            // Value-type contents such as double, Point3d or Interval come back boxed as object,
            // so callers must cast or pattern-match on the result.
            switch (val)
            {
                case GH_Boolean b:
                    return b.Value;
                case GH_Integer i:
                    return i.Value;
                case GH_String s:
                    return s.Value;
                case GH_Number n:
                    return n.Value;
                case GH_ComplexNumber cn:
                    return cn.Value;
                case GH_Time t:
                    return t.Value;
                case GH_Colour c:
                    return c.Value;
                case GH_Point p:
                    return p.Value;
                case GH_Vector v:
                    return v.Value;
                case GH_Plane pl:
                    return pl.Value;
                case GH_Interval i1D:
                    return i1D.Value;
                case GH_Interval2D i2D:
                    return i2D.Value;
                case GH_Guid g:
                    return g.Value;
                // Reusing the name b from the GH_Boolean case compiles because each case's pattern
                // variable is scoped to its own section.
                case GH_Box b:
                    return b.Value;
                case GH_Transform x:
                    return x.Value;
                case GH_Line l:
                    return l.Value;
                case GH_Circle circ:
                    return circ.Value;
                case GH_Arc a:
                    return a.Value;
                case GH_Curve crv:
                    return crv.Value;
                case GH_Rectangle r:
                    return r.Value;
                case GH_Mesh m:
                    return m.Value;
                // A single untrimmed face is returned as its surface; any other Brep (or null) is
                // returned as it is.
                case GH_Surface surf:
                    return surf.Value != null && surf.Value.IsSurface ? (object)surf.Value.Surfaces[0] : surf.Value;
                case GH_Brep brp:
                    return brp.Value;
                // Goo types that have no case above are converted through ScriptVariable() rather
                // than Value.
                default:
                    // A value that is not IGH_Goo (or null) is returned as it is.
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
