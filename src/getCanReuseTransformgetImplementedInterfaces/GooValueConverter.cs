/*
 * Turns a Grasshopper goo wrapper into the plain .NET or RhinoCommon value it holds, so callers
 * can work with raw geometry, numbers and text. Known wrapper types are matched in order and
 * unwrapped through their Value property. Any other goo falls back to its own script variable, and
 * anything that is not goo is returned unchanged.
 */
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal static class GooValueConverter
    {
        public static object Unwrap(object val)
        {
            // A null argument matches none of the type patterns and reaches the last arm, where it
            // is not goo, so null comes back.
            return val switch
            {
                GH_Boolean gb =>                            gb.Value,
                GH_Integer gi =>                            gi.Value,
                GH_String gs =>                             gs.Value,
                GH_Number gn =>                             gn.Value,
                GH_ComplexNumber gc =>                      gc.Value,
                GH_Time gdt =>                              gdt.Value,
                GH_Colour gcol =>                           gcol.Value,
                GH_Point gpt =>                             gpt.Value,
                GH_Vector gv =>                             gv.Value,
                GH_Plane gpl =>                             gpl.Value,
                GH_Interval gi2 =>                          gi2.Value,
                GH_Interval2D gi2d =>                       gi2d.Value,
                GH_Guid gguid =>                            gguid.Value,
                GH_Box gb2 =>                               gb2.Value,
                GH_Transform gt2 =>                         gt2.Value,
                GH_Line gln =>                              gln.Value,
                GH_Circle gci =>                            gci.Value,
                GH_Arc gar =>                               gar.Value,
                GH_Curve gcu =>                             gcu.Value,
                GH_Rectangle grc =>                         grc.Value,
                GH_Mesh gm =>                               gm.Value,
                GH_Surface gs2 =>                           gs2.Value != null && gs2.Value.IsSurface ? (object)gs2.Value.Surfaces[0] : gs2.Value,
                GH_Brep gb3 =>                              gb3.Value,
                GH_Extrusion gbo =>                         gbo.Value,
                _ =>                                        val is IGH_Goo goo ? goo.ScriptVariable() : val,
            };
        }
    }
}
