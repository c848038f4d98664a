using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace Microsoft.CodeAnalysis.ConvertTimeFromUtcArgumentInvalidType
{
    /// <summary>
    /// Maps editor value wrappers to plain values so compiled scripts see system and geometry
    /// types, not wrappers.
    /// </summary>
    internal static class GooConverter
    {
        /// <summary>
        /// Unwrap a Grasshopper goo to its raw System/Rhino value.
        /// Primitive goos unwrap to native types; geometry and other types unwrap to
        /// their Rhino.Geometry / System.Drawing values. Falls back to the generic
        /// script variable for anything else.
        /// </summary>
        public static object? Unwrap(object val)
        {
            // Only the exact wrapper types listed unwrap directly; anything else reaches the
            // default branch.
            switch (val)
            {
                case GH_Boolean gb:      return gb.Value;
                case GH_Integer gi:      return gi.Value;
                case GH_String  gs:      return gs.Value;
                case GH_Number  gnum:    return gnum.Value;
                case GH_ComplexNumber cn: return cn.Value;
                case GH_Time    gt:      return gt.Value;
                case GH_Colour  gc:      return gc.Value;
                case GH_Point   gp:      return gp.Value;
                case GH_Vector  gv:      return gv.Value;
                case GH_Plane   pln:     return pln.Value;
                case GH_Interval iv:     return iv.Value;
                case GH_Interval2D iv2:  return iv2.Value;
                case GH_Guid    gu:      return gu.Value;
                case GH_Box     bx:      return bx.Value;
                case GH_Transform tr:    return tr.Value;
                case GH_Line    ln:      return ln.Value;
                case GH_Circle  circ:    return circ.Value;
                case GH_Arc     arc:     return arc.Value;
                case GH_Curve   crv:     return crv.Value;
                case GH_Rectangle rect:  return rect.Value;
                case GH_Mesh    mesh:    return mesh.Value;
                // A single untrimmed face is returned as its surface; otherwise the whole wrapped
                // value is returned, keeping trims and every face.
                case GH_Surface srf:     return srf.Value != null && srf.Value.IsSurface ? (object)srf.Value.Surfaces[0] : srf.Value;
                case GH_Brep    brp:     return brp.Value;
                case GH_Extrusion ext:   return ext.Value;
                // Any other IGH_Goo gives its script variable; any other type is returned as it
                // is.
                default:                 return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }

    }
}
