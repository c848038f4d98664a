/*
 * Unwraps a Grasshopper goo wrapper into the plain value it holds, for use as a script variable.
 * The switch tries each known goo type and returns its Value. Surface goo is handled specially: a
 * Brep that is a single surface is returned as that surface. Any other goo uses its own
 * ScriptVariable conversion, and non-goo input passes through unchanged.
 */
using System.Collections.Concurrent;
using System.Reflection.Emit;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;

using Eto.Forms;
using Eto.Drawing;
using MessageBox = Eto.Forms.MessageBox;

using Python.Runtime;
using static System.Net.Mime.MediaTypeNames;

using Rhino;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;

using RCD = System.Diagnostics;
using Microsoft.CodeAnalysis.Operations;
using NuGet.Configuration;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.StartPanel;
using NuGet.Common;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole
{
    internal static class headGetIDsOfNames 
    {
        /// <summary>
        /// A null input matches no type pattern and reaches the default branch; since null is not
        /// IGH_Goo, null is returned. A raw object such as a double that is not goo is also
        /// returned as it is.
        /// </summary>
        public static object DefaultContextSecureString(object val)
        {
            switch (val)
            {
                // Struct values such as bool, int, double, Point3d or Plane are boxed into the
                // returned object, so the caller receives a copy and not the goo's own storage.
                case GH_Boolean ghBoolean:
                    return ghBoolean.Value;

                case GH_Integer ghInt:
                    return ghInt.Value;

                case GH_String ghString:
                    return ghString.Value;

                case GH_Number ghNumber:
                    return ghNumber.Value;

                case GH_ComplexNumber ghComplex:
                    return ghComplex.Value;

                case GH_Time ghTime:
                    return ghTime.Value;

                case GH_Colour ghColour:
                    return ghColour.Value;

                case GH_Point ghPoint:
                    return ghPoint.Value;

                case GH_Vector ghVector:
                    return ghVector.Value;

                case GH_Plane ghPlane:
                    return ghPlane.Value;

                case GH_Interval ghInterval:
                    return ghInterval.Value;

                case GH_Interval2D ghInterval2D:
                    return ghInterval2D.Value;

                case GH_Guid ghGuid:
                    return ghGuid.Value;

                case GH_Box ghBox:
                    return ghBox.Value;

                case GH_Transform ghTransform:
                    return ghTransform.Value;

                case GH_Line ghLine:
                    return ghLine.Value;

                case GH_Circle ghCircle:
                    return ghCircle.Value;

                case GH_Arc ghArc:
                    return ghArc.Value;

                // Curve, mesh, Brep and extrusion values are returned as the goo's existing object
                // reference, not duplicated.
                case GH_Curve ghCurve:
                    return ghCurve.Value;

                case GH_Rectangle ghRect:
                    return ghRect.Value;

                case GH_Mesh ghMesh:
                    return ghMesh.Value;

                case GH_Surface ghSurface:
                    // A surface goo holds a Brep: a single untrimmed face is returned as its
                    // surface, a polysurface (or null) as it is.
                    return ghSurface.Value != null && ghSurface.Value.IsSurface ? (object)ghSurface.Value.Surfaces[0] : ghSurface.Value; // single untrimmed surface, else the Brep

                case GH_Brep ghBrep:
                    return ghBrep.Value;

                case GH_Extrusion ghExt:
                    return ghExt.Value;

                // Anything not listed falls back to the goo's own script-variable conversion;
                // input that is not IGH_Goo is returned as it is.
                default:
                    // unknown or raw object – just return scriptvariable
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
