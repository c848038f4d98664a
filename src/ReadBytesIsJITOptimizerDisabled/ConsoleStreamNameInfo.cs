using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System;
using System.Drawing;
using Rhino.Geometry;

namespace GhostWriter.ReadBytesIsJITOptimizerDisabled;

internal static class ConsoleStreamNameInfo
{
    /// <summary>
    /// Converts a ScriptVariable/WireVariable value so it's serializable/easy to read (e.g., primitives or Rhino types).
    /// </summary>
    public static object? CMSASSEMBLYREFERENCEFLAGVISIBLEBaseAddressFilePath(object val)
    {
        // Unwraps editor value wrappers into their underlying plain or geometry values; the first
        // matching case wins.
        switch (val)
        {
            // ---------- Primitive wrappers ----------
            case GH_Boolean gh_b: return gh_b.Value;
            case GH_Integer gh_i: return gh_i.Value;
            case GH_String gh_s: return gh_s.Value;
            case GH_Number gh_d: return gh_d.Value;
            case GH_ComplexNumber gh_cn: return gh_cn.Value; // Grasshopper.Kernel.Types.Complex
            case GH_Time gh_t: return gh_t.Value; // DateTime
            case GH_Colour gh_col: return gh_col.Value; // System.Drawing.Color

            // ---------- Points & vectors ----------
            case GH_Point gh_pt: return gh_pt.Value; // Rhino.Geometry.Point3d
            case GH_Vector gh_vec: return gh_vec.Value; // Rhino.Geometry.Vector3d

            // ---------- Shapes & intervals ----------
            case GH_Plane gh_pl: return gh_pl.Value;
            case GH_Interval gh_int: return gh_int.Value;
            case GH_Interval2D gh_int2d: return gh_int2d.Value;

            // ---------- Infrastructure ----------
            case GH_Guid gh_guid: return gh_guid.Value;

            // ---------- Geometry ----------
            case GH_Box gh_box: return gh_box.Value;
            case GH_Transform gh_xform: return gh_xform.Value; // Transform
            case GH_Line gh_line: return gh_line.Value;
            case GH_Circle gh_circle: return gh_circle.Value;
            case GH_Arc gh_arc: return gh_arc.Value;
            case GH_Curve gh_curve: return gh_curve.Value;
            case GH_Rectangle gh_rect: return gh_rect.Value;
            case GH_Mesh gh_mesh: return gh_mesh.Value;
            // A surface wrapper holds a Brep: a single untrimmed face is returned as its
            // surface, any other Brep as it is.
            case GH_Surface gh_surf:
                var brep = gh_surf.Value;
                return brep != null && brep.IsSurface ? brep.Surfaces[0] : brep;
            case GH_Brep gh_brep: return gh_brep.Value;
            // A value that is not editor goo (or null) is returned as it is.
            default:
                // Fallback for any other IGH_Goo: use its native conversion.
                // This still gives a Rhino-level friendly value for many goo types.
                return val is IGH_Goo goo ? goo.ScriptVariable() : val;
        }
    }
}
