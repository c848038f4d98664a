/*
 * Unwraps Grasshopper goo wrappers into the plain values they hold, so that callers get numbers,
 * strings, geometry and similar values. Any value that is not goo passes through unchanged, and
 * null passes through as null.
 */
namespace GhostWriter.Core
{
    static class GooConverter
    {
        /// <summary>
        /// Arms are tested in order, so the IGH_Goo fallback has to stay after the specific
        /// wrappers or it would take all of them. A surface wrapper whose brep is a single surface
        /// yields that surface. Any other brep, or null, is returned as is. Other goo returns its
        /// script variable.
        /// </summary>
        public static object? Unwrap(object? val) => val switch
        {
            Grasshopper.Kernel.Types.GH_Boolean b => b.Value,
            Grasshopper.Kernel.Types.GH_Integer i => i.Value,
            Grasshopper.Kernel.Types.GH_String s => s.Value,
            Grasshopper.Kernel.Types.GH_Number n => n.Value,
            Grasshopper.Kernel.Types.GH_ComplexNumber c => c.Value,
            Grasshopper.Kernel.Types.GH_Time t => t.Value,
            Grasshopper.Kernel.Types.GH_Colour c => c.Value,
            Grasshopper.Kernel.Types.GH_Point p => p.Value,
            Grasshopper.Kernel.Types.GH_Vector v => v.Value,
            Grasshopper.Kernel.Types.GH_Plane pl => pl.Value,
            Grasshopper.Kernel.Types.GH_Interval iv => iv.Value,
            Grasshopper.Kernel.Types.GH_Interval2D iv2 => iv2.Value,
            Grasshopper.Kernel.Types.GH_Guid g => g.Value,
            Grasshopper.Kernel.Types.GH_Box b => b.Value,
            Grasshopper.Kernel.Types.GH_Transform t => t.Value,
            Grasshopper.Kernel.Types.GH_Line l => l.Value,
            Grasshopper.Kernel.Types.GH_Circle c => c.Value,
            Grasshopper.Kernel.Types.GH_Arc a => a.Value,
            Grasshopper.Kernel.Types.GH_Curve c => c.Value,
            Grasshopper.Kernel.Types.GH_Rectangle r => r.Value,
            Grasshopper.Kernel.Types.GH_Mesh m => m.Value,
            Grasshopper.Kernel.Types.GH_Surface s => s.Value != null && s.Value.IsSurface ? (object)s.Value.Surfaces[0] : s.Value,
            Grasshopper.Kernel.Types.GH_Brep b => b.Value,
            Grasshopper.Kernel.Types.IGH_Goo goo => goo.ScriptVariable(),
            _ => val
        };
    }
}
