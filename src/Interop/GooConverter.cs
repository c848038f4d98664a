#nullable disable
using System;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace GhostWriter.Interop
{
    static class GooConverter
    {
        /// <summary>
        /// Unwraps canvas goo into the plain value a script expects; null or an object that isn't
        /// goo falls through to the default and yields null.
        /// </summary>
        public static object? ToScriptValue(object? val)
        {
            switch (val)
            {
                case GH_Boolean b:   return b.Value;
                case GH_Integer i:   return i.Value;
                case GH_String s:    return s.Value;
                case GH_Number n:    return n.Value;
                case GH_ComplexNumber cn: return cn.Value;
                case GH_Time t:      return t.Value;
                case GH_Colour colour: return colour.Value;  // System.Drawing.Color
                case GH_Point p:     return p.Value;          // Rhino Point3d
                case GH_Vector v:    return v.Value;          // Rhino Vector3d
                case GH_Plane pl:    return pl.Value;         // Rhino Plane
                case GH_Interval iv: return iv.Value;         // Rhino Interval
                case GH_Interval2D iv2: return iv2.Value;     // Grasshopper UVInterval
                case GH_Guid g:      return g.Value;          // Guid
                case GH_Box bx:      return bx.Value;         // Rhino Box
                case GH_Transform tf: return tf.Value;        // Rhino Transform
                case GH_Line ln:     return ln.Value;         // Rhino Line
                case GH_Circle ci:   return ci.Value;         // Rhino Circle
                case GH_Arc ar:      return ar.Value;         // Rhino Arc
                case GH_Curve cv:    return cv.Value;         // Rhino Curve
                case GH_Rectangle rec: return rec.Value;      // Rhino Rectangle3d
                case GH_Mesh m:      return m.Value;          // Rhino Mesh
                // A surface goo holds a Brep: a single untrimmed face is returned as its surface,
                // any other Brep (or null) as it is.
                case GH_Surface sf:  return sf.Value != null && sf.Value.IsSurface ? (object)sf.Value.Surfaces[0] : sf.Value; // Rhino Surface (single untrimmed face), else the Brep
                case GH_Brep brep:   return brep.Value;       // Rhino Brep
                case GH_Extrusion ext: return ext.Value;      // Rhino Extrusion
                default:
                    // Other goo types fall back to their own script variable; non-goo values give
                    // null.
                    return (val as IGH_Goo)?.ScriptVariable();
            }
        }
    }
}
