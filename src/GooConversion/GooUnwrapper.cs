using Grasshopper.Kernel.Types;

namespace GooConversion;

internal static class GooUnwrapper
{
    /// <summary>
    /// Unwraps any value into its underlying C# primitive.
    /// Grasshopper.Kernel.Types values (GH_Boolean, GH_Number, etc.) are unwrapped via pattern matching.
    /// Other IGH_Goo values are converted via ScriptVariable; anything else is passed through unchanged.
    /// </summary>
    public static object? Unwrap(object? val) => val switch
    {
        // ── Grasshopper.Kernel.Types: primitive wrappers ──────────────────
        GH_Boolean b => b.Value,          // bool
        GH_Integer i => i.Value,          // int
        GH_String s => s.Value,           // string
        GH_Number n => n.Value,           // double
        GH_ComplexNumber cn => cn.Value,        // Grasshopper.Kernel.Types.Complex
        GH_Time t => t.Value,          // System.DateTime
        GH_Colour c => c.Value,          // System.Drawing.Color

        // ── Grasshopper.Kernel.Types: geometry wrappers ───────────────────
        GH_Point pt => pt.Value,         // Rhino.Geometry.Point3d
        GH_Vector vc => vc.Value,         // Rhino.Geometry.Vector3d
        GH_Plane pl => pl.Value,         // Rhino.Geometry.Plane
        GH_Interval iv => iv.Value,         // Rhino.Geometry.Interval
        GH_Interval2D iv2d => iv2d.Value,      // Grasshopper.Kernel.Types.UVInterval
        GH_Guid id => id.Value,         // System.Guid
        GH_Box box => box.Value,         // Rhino.Geometry.Box
        GH_Transform xf => xf.Value,         // Rhino.Geometry.Transform
        GH_Line line => line.Value,        // Rhino.Geometry.Line
        GH_Circle ci => ci.Value,          // Rhino.Geometry.Circle
        GH_Arc arc => arc.Value,         // Rhino.Geometry.Arc
        GH_Curve crv => crv.Value,         // Rhino.Geometry.Curve
        GH_Rectangle rect => rect.Value,        // Rhino.Geometry.Rectangle3d
        GH_Mesh mesh => mesh.Value,        // Rhino.Geometry.Mesh
        GH_Surface srf => srf.Value != null && srf.Value.IsSurface ? (object)srf.Value.Surfaces[0] : srf.Value,   // Rhino.Geometry.Surface (single untrimmed face), else the Brep
        GH_Brep brep => brep.Value,        // Rhino.Geometry.Brep
        GH_Extrusion ext => ext.Value,       // Rhino.Geometry.Extrusion

        // ── Pass-through for anything else ────────────────────────────────
        _ => val is IGH_Goo goo ? goo.ScriptVariable() : val,
    };
}
