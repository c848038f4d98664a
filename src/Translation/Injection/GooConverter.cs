/*
 * Unwraps Grasshopper goo wrappers into the plain values that script code receives. Known wrapper
 * types give their Value, a single-surface brep gives that surface, and any other goo gives its
 * ScriptVariable result.
 */
using Grasshopper.Kernel.Types;

namespace GhostWriter.Translation.Injection
{
    internal static class GooConverter
    {
        /// <summary>
        /// The first case whose type matches wins. A GH_Number holding 2.5 returns a boxed double
        /// 2.5, and a GH_Integer holding 3 returns a boxed int 3.
        /// </summary>
        public static object ToScriptValue(object val)
        {
            switch (val)
            {
                case GH_Boolean ghBoolean:
                    return (object)ghBoolean.Value;
                case GH_Integer ghInteger:
                    return (object)ghInteger.Value;
                case GH_String ghString:
                    return (object)ghString.Value;
                case GH_Number ghNumber:
                    return (object)ghNumber.Value;
                // Value types such as the complex number, time, colour, point and vector come back
                // boxed inside the object result.
                case GH_ComplexNumber ghComplexNumber:
                    return (object)ghComplexNumber.Value;
                case GH_Time ghTime:
                    return (object)ghTime.Value;
                case GH_Colour ghColour:
                    return (object)ghColour.Value;
                case GH_Point ghPoint:
                    return (object)ghPoint.Value;
                case GH_Vector ghVector:
                    return (object)ghVector.Value;
                case GH_Plane ghPlane:
                    return (object)ghPlane.Value;
                case GH_Interval ghInterval:
                    return (object)ghInterval.Value;
                case GH_Interval2D ghInterval2D:
                    return (object)ghInterval2D.Value;
                case GH_Guid ghGuid:
                    return (object)ghGuid.Value;
                case GH_Box ghBox:
                    return (object)ghBox.Value;
                case GH_Transform ghTransform:
                    return (object)ghTransform.Value;
                case GH_Line ghLine:
                    return (object)ghLine.Value;
                case GH_Circle ghCircle:
                    return (object)ghCircle.Value;
                case GH_Arc ghArc:
                    return (object)ghArc.Value;
                // Curves, meshes and breps come back as the wrapped geometry itself, and that can
                // be null.
                case GH_Curve ghCurve:
                    return (object)ghCurve.Value;
                case GH_Rectangle ghRectangle:
                    return (object)ghRectangle.Value;
                case GH_Mesh ghMesh:
                    return (object)ghMesh.Value;
                case GH_Surface ghSurface:
                    // A single untrimmed surface is returned as that surface; otherwise the
                    // wrapped value itself is returned.
                    return ghSurface.Value != null && ghSurface.Value.IsSurface ? (object)ghSurface.Value.Surfaces[0] : ghSurface.Value;
                case GH_Brep ghBrep:
                    return (object)ghBrep.Value;
                default:
                    // Anything not listed falls back to ScriptVariable; a non-IGH_Goo value, null
                    // included, is returned as it is.
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
