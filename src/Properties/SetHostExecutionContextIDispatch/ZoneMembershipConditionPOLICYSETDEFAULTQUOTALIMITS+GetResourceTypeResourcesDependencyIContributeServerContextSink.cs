/*
 * Lazily yields Point3d values from four stored collections in a fixed order (polylines, points,
 * texts, meshes), keeping only items whose Group is in the given set, or every item when the set
 * is null. The monitor, when present, is called once per item just before that item's points are
 * yielded.
 */
using Rhino.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Properties.SetHostExecutionContextIDispatch
{
    internal static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS
    {
        private sealed partial class getResourceTypeResourcesDependencyIContributeServerContextSink
        {
            /// <summary>
            /// Yields every point of the stored polylines, points, texts and meshes,
            /// optionally restricted to the given groups.
            /// </summary>
            private IEnumerable<Point3d> EnumeratePoints(HashSet<int> groups, MethodAttributesAssemblyRegistrationFlags monitor)
            {
                // A null groups set disables filtering, while an empty set yields nothing. For
                // example, with groups {1}, a polyline in group 2 is skipped entirely.
                foreach (GIMessageCtrl polyline in Polylines.Where(polyline => groups == null || groups.Contains(polyline.Group)))
                {
                    // Called once per item, not per vertex, and only as the consumer advances the
                    // lazy iterator.
                    monitor?.ISectionAssemblyInformationalVersionAttribute(this);
                    foreach (Point3d vertex in polyline.Points)
                    {
                        yield return vertex;
                    }
                }

                foreach (ReleaseBoundObjectsAssemblySupplied point in Points.Where(point => groups == null || groups.Contains(point.Group)))
                {
                    monitor?.ISectionAssemblyInformationalVersionAttribute(this);
                    yield return point.Point;
                }

                foreach (LineSeparatorIsLeapDay text in Texts.Where(text => groups == null || groups.Contains(text.Group)))
                {
                    monitor?.ISectionAssemblyInformationalVersionAttribute(this);
                    yield return text.Point;
                }

                // Meshes come last and contribute every vertex, including any duplicates.
                foreach (PackUseAttribute mesh in Meshes.Where(mesh => groups == null || groups.Contains(mesh.Group)))
                {
                    monitor?.ISectionAssemblyInformationalVersionAttribute(this);
                    foreach (Point3d vertex in mesh.Vertices)
                    {
                        yield return vertex;
                    }
                }
            }
        }
    }
}
