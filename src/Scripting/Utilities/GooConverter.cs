namespace GhostWriter.src.Scripting.Utilities
{
  using Grasshopper.Kernel.Types;
  using Rhino.Geometry;

  internal static class GooConverter
  {
    /// <summary>
    /// Unwraps Grasshopper wrapper values to the plain value or Rhino SDK type a script expects.
    /// Anything not listed falls back to ScriptVariable(), and null or non-Goo input comes back
    /// unchanged.
    /// </summary>
    public static object ToScriptValue(object? val)
    {
      // Grasshopper primitives: unwrap the Goo .Value
      if (val is GH_Boolean b) return b.Value;
      if (val is GH_Integer i) return i.Value;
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

      // Rhino geometry: unwrap the Goo .Value to the Rhino SDK type (Vector3d, Color, etc.)
      if (val is GH_Box box) return box.Value;
      if (val is GH_Transform xf) return xf.Value;
      if (val is GH_Line ln) return ln.Value;
      if (val is GH_Circle cir) return cir.Value;
      if (val is GH_Arc arc) return arc.Value;
      if (val is GH_Curve crv) return crv.Value;
      if (val is GH_Rectangle rect) return rect.Value;
      if (val is GH_Mesh msh) return msh.Value;
      // A single untrimmed surface is returned as that surface; otherwise the wrapped value.
      if (val is GH_Surface srf) return srf.Value != null && srf.Value.IsSurface ? (object)srf.Value.Surfaces[0] : srf.Value;
      if (val is GH_Brep brp) return brp.Value;
      if (val is GH_Extrusion ext) return ext.Value;

      // Fallback: IGH_Goo ScriptVariable()
      return (val as IGH_Goo)?.ScriptVariable() ?? val;
    }
  }
}
