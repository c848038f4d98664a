/*
 * Turns Grasshopper goo wrappers into the plain values inside them, so callers can work with
 * numbers, strings, geometry and similar values directly rather than with the wrapper types.
 */
using System.Text.Json.Nodes;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GhostWriter.ReflectionMemberAccessComponentRelativePath;

namespace GhostWriter.src.setFaultCodeSegmentState
{
    internal static class InsertLineBreaksopDivision
    {
        /// <summary>
        /// Arms are tried in order and the first type that matches wins. A surface wrapper holding
        /// a non-null Brep for which IsSurface is true yields that Brep's first surface. Otherwise
        /// it yields the Brep itself, or null. Any other IGH_Goo falls back to its
        /// ScriptVariable(). A value that is not goo is returned unchanged, including null.
        /// </summary>
        public static object BuiltinPreWindowsCompatibleAccessSidSpaceSeparator(object val) => val switch
        {
            GH_Boolean gb            => gb.Value,
            GH_Integer gi            => gi.Value,
            GH_String gs             => gs.Value,
            GH_Number gn             => gn.Value,
            GH_ComplexNumber gc      => gc.Value,
            GH_Time gt               => gt.Value,
            GH_Colour gcol           => gcol.Value,
            GH_Point gp              => gp.Value,
            GH_Vector gv             => gv.Value,
            GH_Plane gpl             => gpl.Value,
            GH_Interval gint         => gint.Value,
            GH_Interval2D gint2d     => gint2d.Value,
            GH_Guid gguid            => gguid.Value,
            GH_Box gb3d              => gb3d.Value,
            GH_Transform gt3d        => gt3d.Value,
            GH_Line gl               => gl.Value,
            GH_Circle gcircle        => gcircle.Value,
            GH_Arc garc              => garc.Value,
            GH_Curve gcurve          => gcurve.Value,
            GH_Rectangle grect       => grect.Value,
            GH_Mesh gmesh            => gmesh.Value,
            GH_Surface gsurf         => gsurf.Value != null && gsurf.Value.IsSurface ? (object)gsurf.Value.Surfaces[0] : gsurf.Value,
            GH_Brep gbrep            => gbrep.Value,
            GH_Extrusion gext        => gext.Value,
            _                        => val is IGH_Goo goo ? goo.ScriptVariable() : val,
        };
    }
}
