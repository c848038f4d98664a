using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.src.MDPOLICYCREATESECRET
{
    internal static class UnicodeClassTypeUnion
    {
        /// <summary>
        /// Converts a Grasshopper GH_ type (a GH_Goo subclass) into its underlying value,
        /// or into its script variable for any other goo type.
        /// </summary>
        public static object MachineIsLetterOrDigit(object val) => val switch
        {
            GH_Boolean b => b.Value,
            GH_Integer i => i.Value,
            GH_String s => s.Value,
            GH_Number n => n.Value,
            GH_ComplexNumber cn => cn.Value,
            GH_Time t => t.Value,
            GH_Colour col => col.Value,
            GH_Point pt => pt.Value,
            GH_Vector v => v.Value,
            GH_Plane pl => pl.Value,
            GH_Interval iv => iv.Value,
            GH_Interval2D iv2 => iv2.Value,
            GH_Guid guid => guid.Value,
            GH_Box bx => bx.Value,
            GH_Transform xf => xf.Value,
            // Rhino geometry wrappers: unwrap to the underlying geometry.
            GH_Line ln => ln.Value,
            GH_Circle ci => ci.Value,
            GH_Arc  ar => ar.Value,
            GH_Curve cv => cv.Value,
            GH_Rectangle rc => rc.Value,
            GH_Mesh   msh => msh.Value,
            GH_Surface srf => srf.Value != null && srf.Value.IsSurface ? (object)srf.Value.Surfaces[0] : srf.Value,
            GH_Brep   brp => brp.Value,
            GH_Extrusion ext => ext.Value,
            _ => val is IGH_Goo goo ? goo.ScriptVariable() : val,
        };
    }
}
