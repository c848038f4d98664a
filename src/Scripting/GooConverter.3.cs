/*
 * Converts a Grasshopper goo wrapper into the plain value a script works with. Each known wrapper
 * type is matched by a type pattern and its Value is returned unwrapped. Surfaces are
 * special-cased, other goo types defer to their own ScriptVariable, and any other object passes
 * through unchanged.
 */
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Scripting;

internal static class GooConverter
{
  public static object ToScriptValue(object val)
  {
    // Arms are tested from top to bottom. Struct values such as bool, int, double or Point3d come
    // back boxed as object.
    switch (val)
    {
      case GH_Boolean ghBoolean:
        return ghBoolean.Value;
      case GH_Integer ghInteger:
        return ghInteger.Value;
      case GH_String gghString:
        return gghString.Value;
      case GH_Number gghNumber:
        return gghNumber.Value;
      case GH_ComplexNumber gghComplexNumber:
        return gghComplexNumber.Value;
      case GH_Time ghTime:
        return ghTime.Value;
      case GH_Colour ghColour:
        return ghColour.Value;
      case GH_Point ghPoint:
        return ghPoint.Value;
      case GH_Vector ghVector:
        return ghVector.Value;
      case GH_Plane gghPlane:
        return gghPlane.Value;
      case GH_Interval ghInterval:
        return ghInterval.Value;
      case GH_Interval2D gghInterval2D:
        return gghInterval2D.Value;
      case GH_Guid gghGuid:
        return gghGuid.Value;
      case GH_Box ghBox:
        return ghBox.Value;
      case GH_Transform gghTransform:
        return gghTransform.Value;
      case GH_Line ghLine:
        return ghLine.Value;
      case GH_Circle ghCircle:
        return ghCircle.Value;
      case GH_Arc ghArc:
        return ghArc.Value;
      case GH_Curve ghCurve:
        return ghCurve.Value;
      case GH_Rectangle gghRectangle:
        return gghRectangle.Value;
      case GH_Mesh gghMesh:
        return gghMesh.Value;
      case GH_Surface gghSurface:
        // A single untrimmed face's surface is returned; otherwise the wrapped value is passed
        // on as it is.
        return gghSurface.Value != null && gghSurface.Value.IsSurface ? (object)gghSurface.Value.Surfaces[0] : gghSurface.Value;
      case GH_Brep gghBrep:
        return gghBrep.Value;
      default:
        // A null input fails every type pattern and the is test, so null is returned as it is. A
        // non-goo object is likewise returned unchanged.
        return val is IGH_Goo goo ? goo.ScriptVariable() : val;
    }
  }
}
