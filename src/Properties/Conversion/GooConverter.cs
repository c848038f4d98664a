/*
 * Unwraps a Grasshopper goo wrapper into the plain value a script would use. ToScriptValue tries a
 * fixed list of GH_ types by cast and returns the wrapped Value of the first that fits. GH_Surface
 * gets extra handling, and anything not listed falls to the goo's own ScriptVariable or is passed
 * back unchanged.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Properties.Conversion
{
    static class GooConverter
    {
        /// <summary>
        /// The return type is object, so value types such as bool, int, double, Point3d or Plane
        /// come back boxed. For example, a GH_Integer holding 5 yields a boxed int 5.
        /// </summary>
        public static object ToScriptValue(object val)
        {
            GH_Boolean b;
            GH_Integer i;
            GH_String s;
            GH_Number d;
            GH_ComplexNumber c;
            GH_Time t;
            GH_Colour col;
            GH_Point pt;
            GH_Vector vec;
            GH_Plane pl;
            GH_Interval iv;
            GH_Interval2D i2d;
            GH_Guid g;
            GH_Box bx;
            GH_Transform tr;
            GH_Line ln;
            GH_Circle ci;
            GH_Arc ar;
            GH_Curve cu;
            GH_Rectangle rc;
            GH_Mesh me;
            GH_Surface su;
            GH_Brep br;
            GH_Extrusion ex;

            // Casts are tried top to bottom and the first one that succeeds returns, so a type
            // listed earlier takes precedence over any later type it could also be cast to.
            if ((b = val as GH_Boolean) != null) return b.Value;
            if ((i = val as GH_Integer) != null) return i.Value;
            if ((s = val as GH_String) != null) return s.Value;
            if ((d = val as GH_Number) != null) return d.Value;
            if ((c = val as GH_ComplexNumber) != null) return c.Value;
            if ((t = val as GH_Time) != null) return t.Value;
            if ((col = val as GH_Colour) != null) return col.Value;
            if ((pt = val as GH_Point) != null) return pt.Value;
            if ((vec = val as GH_Vector) != null) return vec.Value;
            if ((pl = val as GH_Plane) != null) return pl.Value;
            if ((iv = val as GH_Interval) != null) return iv.Value;
            if ((i2d = val as GH_Interval2D) != null) return i2d.Value;
            if ((g = val as GH_Guid) != null) return g.Value;
            if ((bx = val as GH_Box) != null) return bx.Value;
            if ((tr = val as GH_Transform) != null) return tr.Value;
            if ((ln = val as GH_Line) != null) return ln.Value;
            if ((ci = val as GH_Circle) != null) return ci.Value;
            if ((ar = val as GH_Arc) != null) return ar.Value;
            if ((cu = val as GH_Curve) != null) return cu.Value;
            if ((rc = val as GH_Rectangle) != null) return rc.Value;
            if ((me = val as GH_Mesh) != null) return me.Value;
            // A single untrimmed face is returned as its Surface; any other brep (or null) is
            // returned as it is.
            if ((su = val as GH_Surface) != null) return su.Value != null && su.Value.IsSurface ? (object)su.Value.Surfaces[0] : su.Value;
            // A GH_Brep value is returned as the whole Brep, with no reduction to a single surface
            // as done for GH_Surface above.
            if ((br = val as GH_Brep) != null) return br.Value;
            if ((ex = val as GH_Extrusion) != null) return ex.Value;

            // Any other goo uses its own script value. Input that is not IGH_Goo, null included,
            // is returned as it is.
            return val is IGH_Goo goo ? goo.ScriptVariable() : val;
        }

    }


}
