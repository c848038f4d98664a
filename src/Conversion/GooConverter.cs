using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Conversion
{
    internal static class GooConverter
    {
        public static object ToScriptValue(object val)
        {
            // Order matters: the first matching case wins, so a more derived goo type must precede
            // its base.
            switch (val) {
                case GH_Boolean b: return b.Value;
                case GH_Integer i: return i.Value;
                case GH_String s: return s.Value;
                case GH_Number n: return n.Value;
                case GH_ComplexNumber n: return n.Value;
                case GH_Time t: return t.Value;
                case GH_Colour c: return c.Value;
                case GH_Point pt: return pt.Value;
                case GH_Vector v: return v.Value;
                case GH_Plane pl: return pl.Value;
                case GH_Interval i: return i.Value;
                case GH_Interval2D i: return i.Value;
                case GH_Guid guid: return guid.Value;
                case GH_Box b: return b.Value;
                case GH_Transform tr: return tr.Value;
                case GH_Line l: return l.Value;
                case GH_Circle c: return c.Value;
                case GH_Arc a: return a.Value;
                case GH_Curve c: return c.Value;
                case GH_Rectangle r: return r.Value;
                case GH_Mesh m: return m.Value;
                // A single untrimmed face is handed to the script as its surface; any other Brep
                // (or null) as it is.
                case GH_Surface s: return s.Value != null && s.Value.IsSurface ? (object)s.Value.Surfaces[0] : s.Value;
                case GH_Brep b: return b.Value;
                case GH_Extrusion e: return e.Value;
                // Any other goo falls back to its own ScriptVariable; a value that is not IGH_Goo
                // is returned as it is.
                default: return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
