namespace GhostWriter.src.Scripting
{
    using System;
    using Grasshopper.Kernel.Types;
    using Rhino.Geometry;

    /// <summary>
    /// Helper class for converting Grasshopper parameter values to .NET objects.
    /// 
    /// When reading inputs via GetDataTree, Grasshopper wraps values in GH_Goo types.
    /// This class handles unwrapping those GH_Goo wrappers into native .NET types.
    /// </summary>
    internal static class GooConverter
    {
        /// <summary>
        /// Converts a value to its .NET equivalent.
        /// </summary>
        /// <param name="val">The GH_Goo wrapper to convert.</param>
        /// <returns>
        /// The .NET representation:
        /// - GH_Boolean → System.Boolean
        /// - GH_Integer → System.Int32
        /// - GH_Number → System.Double
        /// - GH_Time → System.DateTime
        /// - GH_Surface → surface of a single untrimmed face, else the Brep
        /// - Other GH_Goo types → call ScriptVariable() on the unwrapped value
        /// </returns>
        public static object Unwrap(object val)
        {
            // Each arm returns the plain value inside the wrapper, so scripts get RhinoCommon or
            // .NET types and not goo.
            return val switch
            {
                GH_Boolean @bool => @bool.Value,
                GH_Integer @int => @int.Value,
                GH_String @str => @str.Value,
                GH_Number @num => @num.Value,
                GH_ComplexNumber @complex => @complex.Value,
                GH_Time @time => @time.Value,
                GH_Colour @colour => @colour.Value,
                GH_Point @point => @point.Value,
                GH_Vector @vector => @vector.Value,
                GH_Plane @plane => @plane.Value,
                GH_Interval @interval => @interval.Value,
                GH_Interval2D @interval2d => @interval2d.Value,
                GH_Guid @guid => @guid.Value,
                GH_Box @box => @box.Value,
                GH_Transform @transform => @transform.Value,
                GH_Line @line => @line.Value,
                GH_Circle @circle => @circle.Value,
                GH_Arc @arc => @arc.Value,
                GH_Curve @curve => @curve.Value,
                GH_Rectangle @rect => @rect.Value,
                GH_Mesh @mesh => @mesh.Value,
                GH_Surface @surface => @surface.Value != null && @surface.Value.IsSurface ? (object)@surface.Value.Surfaces[0] : @surface.Value,
                GH_Brep @brep => @brep.Value,
                GH_Extrusion @extrusion => @extrusion.Value,
                // Fallback for any other GH_Goo type
                _ => val is IGH_Goo goo ? goo.ScriptVariable() : val
            };
        }
    }
}
