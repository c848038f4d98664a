/*
 * Turns a Grasshopper wrapper object into the plain value it holds, so later code can work with
 * the raw bool, number, string, geometry or other value rather than the wrapper. The single method
 * tries each known wrapper type in a fixed order and returns the first match's Value. Surface
 * wrappers get special handling, other wrappers fall back to their script value, and anything else
 * passes through unchanged.
 */
namespace GhostWriter.Properties.GooConversion
{
    static class GooValues
    {
        /// <summary>
        /// Value-type contents such as bool, int, double, colours and points come back boxed in the
        /// returned object. For example, a GH_Integer holding 5 yields a boxed int 5, which the
        /// caller must cast back to the expected type.
        /// </summary>
        public static object Unwrap(object val)
        {
            // Each test uses as, which yields null when val is null or of another type, so the
            // first matching type wins. A null input drops through every branch to the final
            // fallback.
            var b = val as Grasshopper.Kernel.Types.GH_Boolean;
            if (b != null)
            {
                return b.Value;
            }
            var i = val as Grasshopper.Kernel.Types.GH_Integer;
            if (i != null)
            {
                return i.Value;
            }
            var s = val as Grasshopper.Kernel.Types.GH_String;
            if (s != null)
            {
                return s.Value;
            }
            var d = val as Grasshopper.Kernel.Types.GH_Number;
            if (d != null)
            {
                return d.Value;
            }
            var c = val as Grasshopper.Kernel.Types.GH_ComplexNumber;
            if (c != null)
            {
                return c.Value;
            }
            var t = val as Grasshopper.Kernel.Types.GH_Time;
            if (t != null)
            {
                return t.Value;
            }
            var col = val as Grasshopper.Kernel.Types.GH_Colour;
            if (col != null)
            {
                return col.Value;
            }
            var pt = val as Grasshopper.Kernel.Types.GH_Point;
            if (pt != null)
            {
                return pt.Value;
            }
            var v = val as Grasshopper.Kernel.Types.GH_Vector;
            if (v != null)
            {
                return v.Value;
            }
            var pl = val as Grasshopper.Kernel.Types.GH_Plane;
            if (pl != null)
            {
                return pl.Value;
            }
            var iv = val as Grasshopper.Kernel.Types.GH_Interval;
            if (iv != null)
            {
                return iv.Value;
            }
            var iv2 = val as Grasshopper.Kernel.Types.GH_Interval2D;
            if (iv2 != null)
            {
                return iv2.Value;
            }
            var g = val as Grasshopper.Kernel.Types.GH_Guid;
            if (g != null)
            {
                return g.Value;
            }
            var box = val as Grasshopper.Kernel.Types.GH_Box;
            if (box != null)
            {
                return box.Value;
            }
            var xf = val as Grasshopper.Kernel.Types.GH_Transform;
            if (xf != null)
            {
                return xf.Value;
            }
            var ln = val as Grasshopper.Kernel.Types.GH_Line;
            if (ln != null)
            {
                return ln.Value;
            }
            var ci = val as Grasshopper.Kernel.Types.GH_Circle;
            if (ci != null)
            {
                return ci.Value;
            }
            var arc = val as Grasshopper.Kernel.Types.GH_Arc;
            if (arc != null)
            {
                return arc.Value;
            }
            var cv = val as Grasshopper.Kernel.Types.GH_Curve;
            if (cv != null)
            {
                return cv.Value;
            }
            var re = val as Grasshopper.Kernel.Types.GH_Rectangle;
            if (re != null)
            {
                return re.Value;
            }
            var me = val as Grasshopper.Kernel.Types.GH_Mesh;
            if (me != null)
            {
                return me.Value;
            }
            // A surface wrapper holds a Brep: a single untrimmed face's surface is returned, any
            // other Brep (or null) as it is.
            var sf = val as Grasshopper.Kernel.Types.GH_Surface;
            if (sf != null)
            {
                // The cast to object gives the conditional operator a common type, because a
                // Surface and a Brep do not convert to one another. IsSurface is read only after
                // the null test, so a wrapper with no Brep returns null instead of throwing.
                return sf.Value != null && sf.Value.IsSurface ? (object)sf.Value.Surfaces[0] : sf.Value;
            }
            var br = val as Grasshopper.Kernel.Types.GH_Brep;
            if (br != null)
            {
                return br.Value;
            }
            var ex = val as Grasshopper.Kernel.Types.GH_Extrusion;
            if (ex != null)
            {
                return ex.Value;
            }

            // Any other wrapped value falls back to its own script value; a null or unwrapped
            // input is returned as it is.
            var gooval = val as Grasshopper.Kernel.Types.IGH_Goo;
            return gooval != null ? gooval.ScriptVariable() : val;
        }
    }
}
