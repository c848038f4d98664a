using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Scripting
{
    /// <summary>
    /// Unwraps Grasshopper wrapper types (GH_Number, GH_Interval, GH_Point, GH_Integer, GH_Boolean,
    /// GH_Colour, etc.) to their raw .NET / Rhino equivalents before returning.
    /// </summary>
    internal static class GooUnwrapper
    {
        /// <summary>
        /// Returns the raw value inside known wrapper types; other goo falls back to its script
        /// variable, and non-goo values pass through unchanged.
        /// </summary>
        public static object Unwrap(object val)
        {
            // Order matters only where wrapper types derive from one another; each check returns
            // on the first match.
            if (val is GH_Boolean b) return b.Value;
            if (val is GH_Integer gi) return gi.Value;
            if (val is GH_String s) return s.Value;
            if (val is GH_Number n) return n.Value;
            if (val is GH_ComplexNumber c) return c.Value;
            if (val is GH_Time t) return t.Value;
            if (val is GH_Colour col) return col.Value;
            if (val is GH_Point pt) return pt.Value;
            if (val is GH_Vector vec) return vec.Value;
            if (val is GH_Plane pl) return pl.Value;
            if (val is GH_Interval iv) return iv.Value;
            if (val is GH_Interval2D iv2) return iv2.Value;
            if (val is GH_Guid gu) return gu.Value;
            if (val is GH_Box bx) return bx.Value;
            if (val is GH_Transform tr) return tr.Value;
            if (val is GH_Line ln) return ln.Value;
            if (val is GH_Circle ci) return ci.Value;
            if (val is GH_Arc ai) return ai.Value;
            if (val is GH_Curve cu) return cu.Value;
            if (val is GH_Rectangle rc) return rc.Value;
            if (val is GH_Mesh me) return me.Value;
            // A single untrimmed face of the wrapped surface's brep is returned as its surface,
            // any other brep (or null) as it is.
            if (val is GH_Surface su) return su.Value != null && su.Value.IsSurface ? (object)su.Value.Surfaces[0] : su.Value;
            if (val is GH_Brep bx2) return bx2.Value;
            return val is IGH_Goo goo ? goo.ScriptVariable() : val;
        }
    }
}
