/*
 * Unwraps Grasshopper goo wrappers into the plain values a script works with. Each listed wrapper
 * yields its Value. Any other IGH_Goo falls back to ScriptVariable(), and non-goo input, including
 * null, is returned unchanged.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace GhostWriter.Core
{
	internal static class GooConverter
	{
		public static object ToScriptValue(object val)
		{
			// Arm order matters because the first match wins: the specific wrappers also implement
			// IGH_Goo, so they must come before that general arm. A GH_Surface whose Brep is a
			// surface yields Surfaces[0] instead of the Brep.
			return val switch
			{
				GH_Boolean              v => v.Value,
				GH_Integer              v => v.Value,
				GH_String               v => v.Value,
				GH_Number               v => v.Value,
				GH_ComplexNumber        v => v.Value,
				GH_Time                 v => v.Value,
				GH_Colour               v => v.Value,
				GH_Point                v => v.Value,
				GH_Vector               v => v.Value,
				GH_Plane                v => v.Value,
				GH_Interval             v => v.Value,
				GH_Interval2D           v => v.Value,
				GH_Guid                 v => v.Value,
				GH_Box                  v => v.Value,
				GH_Transform            v => v.Value,
				GH_Line                 v => v.Value,
				GH_Circle               v => v.Value,
				GH_Arc                  v => v.Value,
				GH_Curve                v => v.Value,
				GH_Rectangle            v => v.Value,
				GH_Mesh                 v => v.Value,
				GH_Surface              v => v.Value != null && v.Value.IsSurface ? (object)v.Value.Surfaces[0] : v.Value,
				GH_Brep                 v => v.Value,
				IGH_Goo                 v => v.ScriptVariable(),
				_ => val
			};
		}
	}
}
