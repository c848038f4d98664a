/*
 * Converts Grasshopper goo wrappers into the plain values scripts work with. A single switch
 * expression pattern-matches each known GH_ wrapper type and returns its Value. Surfaces get
 * special handling, and any other goo falls back to its own ScriptVariable conversion.
 */
namespace GhostWriter.Scripting
{
    internal static class GooConverter
    {
        /// <summary>
        /// A null or non-goo input matches no type arm and is returned unchanged.
        /// </summary>
        public static object Unwrap(object val)
        {
            // Arms are tried in order. A GH_Surface whose brep reports IsSurface yields its first
            // surface instead of the brep; a null brep is returned as null. Other IGH_Goo values
            // use ScriptVariable().
            return val switch
            {
                Grasshopper.Kernel.Types.GH_Boolean b => b.Value,
                Grasshopper.Kernel.Types.GH_Integer i => i.Value,
                Grasshopper.Kernel.Types.GH_String s => s.Value,
                Grasshopper.Kernel.Types.GH_Number n => n.Value,
                Grasshopper.Kernel.Types.GH_ComplexNumber c => c.Value,
                Grasshopper.Kernel.Types.GH_Time t => t.Value,
                Grasshopper.Kernel.Types.GH_Colour co => co.Value,
                Grasshopper.Kernel.Types.GH_Point p => p.Value,
                Grasshopper.Kernel.Types.GH_Vector v => v.Value,
                Grasshopper.Kernel.Types.GH_Plane pl => pl.Value,
                Grasshopper.Kernel.Types.GH_Interval iv => iv.Value,
                Grasshopper.Kernel.Types.GH_Interval2D iv2 => iv2.Value,
                Grasshopper.Kernel.Types.GH_Guid g => g.Value,
                Grasshopper.Kernel.Types.GH_Box bx => bx.Value,
                Grasshopper.Kernel.Types.GH_Transform tr => tr.Value,
                Grasshopper.Kernel.Types.GH_Line l => l.Value,
                Grasshopper.Kernel.Types.GH_Circle ci => ci.Value,
                Grasshopper.Kernel.Types.GH_Arc a => a.Value,
                Grasshopper.Kernel.Types.GH_Curve cu => cu.Value,
                Grasshopper.Kernel.Types.GH_Rectangle rc => rc.Value,
                Grasshopper.Kernel.Types.GH_Mesh m => m.Value,
                Grasshopper.Kernel.Types.GH_Surface su => su.Value != null && su.Value.IsSurface ? (object)su.Value.Surfaces[0] : su.Value,
                Grasshopper.Kernel.Types.GH_Brep br => br.Value,
                Grasshopper.Kernel.Types.GH_Extrusion ex => ex.Value,
                _ => val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val
            };
        }
    }
}
