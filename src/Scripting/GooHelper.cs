/*
 * Unwraps Grasshopper goo wrappers into the plain values or Rhino geometry they hold, so script
 * code receives the underlying data. Each goo type listed in the switch yields its Value. Surfaces
 * get the single-face special case. Any other IGH_Goo falls back to its ScriptVariable(). Objects
 * that are not goo pass through unchanged.
 */
using System.Linq;
using Grasshopper.Kernel.Types;

namespace Ghostwriter.Scripting
{
    static class GooHelper
    {
        //extract value/rhino objects from all GH_Goo types
        public static object ExtractValue(object val)
        {
            // Type patterns never match null, so a null input reaches the default branch.
            switch (val)
            {
                case GH_Boolean goo: { return goo.Value; }
                case GH_Integer goo: { return goo.Value; }
                case GH_String goo: { return goo.Value; }
                case GH_Number goo: { return goo.Value; }
                case GH_ComplexNumber goo: { return goo.Value; }
                case GH_Time goo: { return goo.Value; }
                case GH_Colour goo: { return goo.Value; }
                case GH_Point goo: { return goo.Value; }
                case GH_Vector goo: { return goo.Value; }
                case GH_Plane goo: { return goo.Value; }
                case GH_Interval goo: { return goo.Value; }
                case GH_Interval2D goo: { return goo.Value; }
                case GH_Guid goo: { return goo.Value; }
                case GH_Box goo: { return goo.Value; }
                case GH_Transform goo: { return goo.Value; }
                case GH_Line goo: { return goo.Value; }
                case GH_Circle goo: { return goo.Value; }
                case GH_Arc goo: { return goo.Value; } 
                case GH_Curve goo: { return goo.Value; }
                case GH_Rectangle goo: { return goo.Value; }
                case GH_Mesh goo: { return goo.Value; }
                // A single untrimmed face is returned as its surface; any other value (or null) is
                // returned as it is.
                case GH_Surface goo: { return goo.Value != null && goo.Value.IsSurface ? (object)goo.Value.Surfaces[0] : goo.Value; }
                case GH_Brep goo: { return goo.Value; }
                case GH_Extrusion goo: { return goo.Value; }
                // A null or non-goo input fails the IGH_Goo test and is returned as it came in.
                // For example, a plain double comes back unchanged.
                default: { return val is IGH_Goo anyGoo ? anyGoo.ScriptVariable() : val; }

            }

        }


    }
}
