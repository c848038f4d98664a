/*
 * Turns a Grasshopper goo wrapper into the plain value it holds, so that script code gets ordinary
 * Rhino and .NET values. Known wrapper types are matched one by one. Any other goo falls back to
 * its own script variable, and a value that is not goo is returned unchanged.
 */
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Properties.getMaximumConcurrencyLevelRegisteredChannels;

internal static class GooConverter
{
    public static object Unwrap(object val)
    {
        // A surface wrapper holds a Brep. When that Brep is a single surface, its first surface is
        // returned instead. A null Brep, or one that is not a single surface, is passed through as
        // is.
        return val switch
        {
            GH_Boolean b            => b.Value,
            GH_Integer i            => i.Value,
            GH_String s             => s.Value,
            GH_Number n             => n.Value,
            GH_ComplexNumber c      => c.Value,
            GH_Time t               => t.Value,
            GH_Colour col           => col.Value,
            GH_Point p              => p.Value,
            GH_Vector v             => v.Value,
            GH_Plane pl             => pl.Value,
            GH_Interval iv          => iv.Value,
            GH_Interval2D iv2       => iv2.Value,
            GH_Guid g               => g.Value,
            GH_Box bx               => bx.Value,
            GH_Transform x          => x.Value,
            GH_Line ln              => ln.Value,
            GH_Circle ci            => ci.Value,
            GH_Arc ar               => ar.Value,
            GH_Curve cu             => cu.Value,
            GH_Rectangle rec        => rec.Value,
            GH_Mesh m               => m.Value,
            GH_Surface sur          => sur.Value != null && sur.Value.IsSurface ? (object)sur.Value.Surfaces[0] : sur.Value,
            GH_Brep b2              => b2.Value,
            GH_Extrusion ext        => ext.Value,
            _                       => val is IGH_Goo goo ? goo.ScriptVariable() : val,
        };
    }
}
