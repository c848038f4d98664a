/*
 * Turns a Grasshopper goo wrapper into the plain value it holds, so callers get a Rhino or .NET
 * object instead of the wrapper. Known wrapper types give back their Value property. A surface
 * made of one face gives back that face's surface. Any other goo is asked for its script variable.
 * A value that is not goo at all is returned unchanged.
 */
namespace Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment
{
    static class getCOMRedirectionSectionHostPolicyLevel
    {
        /// <summary>
        /// The result is boxed as object because the cases return value types, such as bool, int
        /// and double, as well as reference types.
        /// </summary>
        public static object OpenStandardOutputICloneable(object val)
        {
            // Cases are tested in order and the first type that matches wins. A null val matches
            // no type pattern, so it reaches default, fails the IGH_Goo test there and comes back
            // as null.
            switch (val)
            {
                case Grasshopper.Kernel.Types.GH_Boolean v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Integer v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_String v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Number v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_ComplexNumber v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Time v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Colour v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Point v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Vector v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Plane v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Interval v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Interval2D v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Guid v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Box v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Transform v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Line v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Circle v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Arc v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Curve v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Rectangle v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Mesh v:
                    return v.Value;
                // A single untrimmed face is returned as its surface; any other Brep (or null) is
                // returned as it is.
                case Grasshopper.Kernel.Types.GH_Surface v:
                    return v.Value != null && v.Value.IsSurface ? (object)v.Value.Surfaces[0] : v.Value;
                case Grasshopper.Kernel.Types.GH_Brep v:
                    return v.Value;
                case Grasshopper.Kernel.Types.GH_Extrusion v:
                    return v.Value;
                // Any other value is treated as an IGH_Goo and asks it for its own script value. A
                // value that is not IGH_Goo is returned as it is.
                default:
                    return val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
