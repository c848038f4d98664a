/*
 * Converts a Grasshopper goo wrapper into the plain value it holds, so script code receives the
 * underlying boolean, number, string, geometry or other object instead of the wrapper. The value
 * is tested against each known wrapper type in a fixed order, and the first type that matches
 * returns its Value. Surfaces get special handling, and any other goo falls back to its own
 * ScriptVariable conversion.
 */
namespace System.Runtime.CompilerServices.CheckLevelAttention
{
    internal static class GooConverter
    {
        /// <summary>
        /// A null input fails every 'as' test and reaches the last line, which returns null.
        /// Because the checks run top to bottom, a value that is an instance of more than one
        /// listed wrapper type is converted by the earliest one, so reordering the checks can
        /// change results.
        /// </summary>
        public static object? ToScriptValue(object? val)
        {
            // Each 'as' cast yields null for any other type, so each block runs only for its own
            // wrapper type and control otherwise moves on to the next check.
            Grasshopper.Kernel.Types.GH_Boolean? gH_Boolean = val as Grasshopper.Kernel.Types.GH_Boolean;
            if (gH_Boolean is not null)
            {
                return gH_Boolean.Value;
            }

            Grasshopper.Kernel.Types.GH_Integer? gH_Integer = val as Grasshopper.Kernel.Types.GH_Integer;
            if (gH_Integer is not null)
            {
                return gH_Integer.Value;
            }

            Grasshopper.Kernel.Types.GH_String? gH_String = val as Grasshopper.Kernel.Types.GH_String;
            if (gH_String is not null)
            {
                return gH_String.Value;
            }

            Grasshopper.Kernel.Types.GH_Number? gH_Number = val as Grasshopper.Kernel.Types.GH_Number;
            if (gH_Number is not null)
            {
                return gH_Number.Value;
            }

            Grasshopper.Kernel.Types.GH_ComplexNumber? gH_ComplexNumber = val as Grasshopper.Kernel.Types.GH_ComplexNumber;
            if (gH_ComplexNumber is not null)
            {
                return gH_ComplexNumber.Value;
            }

            Grasshopper.Kernel.Types.GH_Time? gH_Time = val as Grasshopper.Kernel.Types.GH_Time;
            if (gH_Time is not null)
            {
                return gH_Time.Value;
            }

            Grasshopper.Kernel.Types.GH_Colour? gH_Colour = val as Grasshopper.Kernel.Types.GH_Colour;
            if (gH_Colour is not null)
            {
                return gH_Colour.Value;
            }

            Grasshopper.Kernel.Types.GH_Point? gH_Point = val as Grasshopper.Kernel.Types.GH_Point;
            if (gH_Point is not null)
            {
                return gH_Point.Value;
            }

            Grasshopper.Kernel.Types.GH_Vector? gH_Vector = val as Grasshopper.Kernel.Types.GH_Vector;
            if (gH_Vector is not null)
            {
                return gH_Vector.Value;
            }

            Grasshopper.Kernel.Types.GH_Plane? gH_Plane = val as Grasshopper.Kernel.Types.GH_Plane;
            if (gH_Plane is not null)
            {
                return gH_Plane.Value;
            }

            Grasshopper.Kernel.Types.GH_Interval? gH_Interval = val as Grasshopper.Kernel.Types.GH_Interval;
            if (gH_Interval is not null)
            {
                return gH_Interval.Value;
            }

            Grasshopper.Kernel.Types.GH_Interval2D? gH_Interval2D = val as Grasshopper.Kernel.Types.GH_Interval2D;
            if (gH_Interval2D is not null)
            {
                return gH_Interval2D.Value;
            }

            Grasshopper.Kernel.Types.GH_Guid? gH_Guid = val as Grasshopper.Kernel.Types.GH_Guid;
            if (gH_Guid is not null)
            {
                return gH_Guid.Value;
            }

            Grasshopper.Kernel.Types.GH_Box? gH_Box = val as Grasshopper.Kernel.Types.GH_Box;
            if (gH_Box is not null)
            {
                return gH_Box.Value;
            }

            Grasshopper.Kernel.Types.GH_Transform? gH_Transform = val as Grasshopper.Kernel.Types.GH_Transform;
            if (gH_Transform is not null)
            {
                return gH_Transform.Value;
            }

            Grasshopper.Kernel.Types.GH_Line? gH_Line = val as Grasshopper.Kernel.Types.GH_Line;
            if (gH_Line is not null)
            {
                return gH_Line.Value;
            }

            Grasshopper.Kernel.Types.GH_Circle? gH_Circle = val as Grasshopper.Kernel.Types.GH_Circle;
            if (gH_Circle is not null)
            {
                return gH_Circle.Value;
            }

            Grasshopper.Kernel.Types.GH_Arc? gH_Arc = val as Grasshopper.Kernel.Types.GH_Arc;
            if (gH_Arc is not null)
            {
                return gH_Arc.Value;
            }

            // Curve wrappers return the held curve as is; line, circle, arc and rectangle wrappers
            // are matched by their own checks, the first three before this one and rectangles just
            // after it.
            Grasshopper.Kernel.Types.GH_Curve? gH_Curve = val as Grasshopper.Kernel.Types.GH_Curve;
            if (gH_Curve is not null)
            {
                return gH_Curve.Value;
            }

            Grasshopper.Kernel.Types.GH_Rectangle? gH_Rectangle = val as Grasshopper.Kernel.Types.GH_Rectangle;
            if (gH_Rectangle is not null)
            {
                return gH_Rectangle.Value;
            }

            Grasshopper.Kernel.Types.GH_Mesh? gH_Mesh = val as Grasshopper.Kernel.Types.GH_Mesh;
            if (gH_Mesh is not null)
            {
                return gH_Mesh.Value;
            }

            // Tested before GH_Brep, so a value that is both a surface wrapper and a Brep wrapper
            // takes this path.
            Grasshopper.Kernel.Types.GH_Surface? gH_Surface = val as Grasshopper.Kernel.Types.GH_Surface;
            if (gH_Surface is not null)
            {
                // A single untrimmed surface is returned as that surface; otherwise the wrapped
                // Brep itself (null for an empty wrapper) is returned.
                return gH_Surface.Value != null && gH_Surface.Value.IsSurface ? (object)gH_Surface.Value.Surfaces[0] : gH_Surface.Value;
            }

            // Brep wrappers return the Brep unchanged, with no reduction to a single surface as in
            // the surface case.
            Grasshopper.Kernel.Types.GH_Brep? gH_Brep = val as Grasshopper.Kernel.Types.GH_Brep;
            if (gH_Brep is not null)
            {
                return gH_Brep.Value;
            }

            // This is the last typed check; anything still unmatched goes to the generic fallback
            // below.
            Grasshopper.Kernel.Types.GH_Extrusion? gH_Extrusion = val as Grasshopper.Kernel.Types.GH_Extrusion;
            if (gH_Extrusion is not null)
            {
                return gH_Extrusion.Value;
            }

            // Any other value falls back to ScriptVariable. A value that is null or is not
            // IGH_Goo is returned as it is.
            return val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val;
        }
    }
}
