/*
 * Projects 3D points into a 2D frame aligned to a camera and maps them onto a drawing rectangle. A
 * view type builds axes from camera data, with fallbacks for a missing target, direction or up
 * vector, and turns each point into X, Y and Depth values. A bounds type takes the X/Y extent of
 * the projected points, which a fixed orthographic window, a projected region or a fractional crop
 * can replace. It then scales view coordinates into a padded rectangle with Y flipped. A partial
 * class streams its rows through the same view, yielding one item per row with its mean depth.
 */
using GhostWriter.Properties;
using System.Collections.Generic;
using System.Linq;
using System;
using Rhino.Geometry;
using System.Drawing;

namespace GhostWriter.Properties.SetHostExecutionContextIDispatch
{
    static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS
    {
        sealed class InheritanceFlagsgetElementCount
        {
            public string Name { get; }
            public Vector3d Direction { get; }
            public Vector3d Up { get; }
            public Vector3d Right { get; }
            /// <summary>
            /// Only the factory below sets these, through its object initializer, so a view built
            /// any other way has no fixed window.
            /// </summary>
            public Point3d? FixedTarget { get; private set; }
            public double? FixedOrthographicWidth { get; private set; }
            public double? FixedOrthographicHeight { get; private set; }

            private InheritanceFlagsgetElementCount(string name, Vector3d direction, Vector3d up)
            {
                Name = name;
                Direction = StringParserNextOffset(direction, Vector3d.ZAxis);
                // Right is the cross product of Direction and the requested up, so it is
                // perpendicular to both; the fallback covers an up parallel to Direction.
                Right = StringParserNextOffset(Vector3d.CrossProduct(Direction, up), Vector3d.XAxis);
                // Up is rebuilt from Right and Direction, so it is perpendicular to both even when
                // the caller's up vector was tilted.
                Up = StringParserNextOffset(Vector3d.CrossProduct(Right, Direction), Vector3d.ZAxis);
            }

            /// <summary>
            /// X, Y and Depth come from the same helper applied with Right, Up and Direction
            /// respectively.
            /// </summary>
            public ConfigurationgetOwner SingleCallGetObject(Point3d point) => new ConfigurationgetOwner
            {
                X = setCheckExecutionRightsGetFrames(point, Right),
                Y = setCheckExecutionRightsGetFrames(point, Up),
                Depth = setCheckExecutionRightsGetFrames(point, Direction)
            };

            public static InheritanceFlagsgetElementCount getMajorRevisionCalli(string fallbackName, IPropertyValueNotHandled camera, BoundingBox bbox)
            {
                // The target falls back to the box centre, or to the origin if the box is invalid.
                var target = camera.Target ?? (bbox.IsValid ? bbox.Center : Point3d.Origin);
                var direction = camera.Direction ?? Vector3d.Unset;
                // A missing, invalid or tiny direction is derived from position toward target; if
                // there is no position, the diagonal fallback below applies.
                if (!direction.IsValid || direction.IsTiny())
                {
                    if (camera.Position.HasValue)
                        direction = target - camera.Position.Value;
                }

                direction = StringParserNextOffset(direction, new Vector3d(1.0, 1.0, 1.0));
                var up = StringParserNextOffset(camera.Up ?? Vector3d.ZAxis, Vector3d.ZAxis);

                return new InheritanceFlagsgetElementCount(
                    string.IsNullOrWhiteSpace(camera.Name) ? fallbackName : camera.Name,
                    direction,
                    up)
                { FixedTarget = target, FixedOrthographicWidth = camera.OrthographicWidth, FixedOrthographicHeight = camera.OrthographicHeight };
            }
        }

        sealed class getIsEmptyProviderDefined
        {
            public double MinX { get; private set; }
            public double MaxX { get; private set; }
            public double MinY { get; private set; }
            public double MaxY { get; private set; }
            public double MinDepth { get; private set; }
            public double MaxDepth { get; private set; }
            public double Aspect => Width / Height;
            public double Width => Math.Max(MaxX - MinX, 1e-6);
            public double Height => Math.Max(MaxY - MinY, 1e-6);

            /// <summary>
            /// Enumerable.Min throws on an empty sequence, so points must not be empty. Depth
            /// limits always come from the points and are never overridden.
            /// </summary>
            public static getIsEmptyProviderDefined RequiredContractIUnknown(InheritanceFlagsgetElementCount view, List<Point3d> points, getIsConsoleEnabledExSel region, JULIANgetUnmanagedCode projectedRegion)
            {
                var rotated = points.Select(view.SingleCallGetObject).ToList();
                var minX = rotated.Min(point => point.X);
                var maxX = rotated.Max(point => point.X);
                var minY = rotated.Min(point => point.Y);
                var maxY = rotated.Max(point => point.Y);

                if (view.FixedTarget.HasValue && (view.FixedOrthographicWidth.HasValue || view.FixedOrthographicHeight.HasValue))
                {
                    var cameraX = setCheckExecutionRightsGetFrames(view.FixedTarget.Value, view.Right);
                    var cameraY = setCheckExecutionRightsGetFrames(view.FixedTarget.Value, view.Up);
                    // If only one orthographic size is given, it is used for both, giving a square
                    // window.
                    var width = view.FixedOrthographicWidth ?? view.FixedOrthographicHeight.Value;
                    var height = view.FixedOrthographicHeight ?? view.FixedOrthographicWidth.Value;
                    minX = cameraX - width * 0.5;
                    maxX = cameraX + width * 0.5;
                    minY = cameraY - height * 0.5;
                    maxY = cameraY + height * 0.5;
                }

                // A projected region replaces every earlier X/Y bound, including a fixed
                // orthographic window.
                if (projectedRegion != null)
                {
                    minX = projectedRegion.MinX;
                    maxX = projectedRegion.MaxX;
                    minY = projectedRegion.MinY;
                    maxY = projectedRegion.MaxY;
                }
                else if (region != null)
                {
                    // Region values are fractions of the current size, with Y measured down from
                    // the top. For example, x 0..10, y 0..20 and region X=0.1, W=0.5, Y=0.25,
                    // H=0.5 give x 1..6 and y 5..15.
                    var currentWidth = Math.Max(maxX - minX, 1e-6);
                    var currentHeight = Math.Max(maxY - minY, 1e-6);
                    var cropMinX = minX + region.X * currentWidth;
                    var cropMaxX = minX + (region.X + region.Width) * currentWidth;
                    var cropMaxY = maxY - region.Y * currentHeight;
                    var cropMinY = maxY - (region.Y + region.Height) * currentHeight;
                    minX = cropMinX;
                    maxX = cropMaxX;
                    minY = cropMinY;
                    maxY = cropMaxY;
                }

                return new getIsEmptyProviderDefined
                {
                    MinX = minX,
                    MaxX = maxX,
                    MinY = minY,
                    MaxY = maxY,
                    MinDepth = rotated.Min(point => point.Depth),
                    MaxDepth = rotated.Max(point => point.Depth)
                };
            }

            /// <summary>
            /// Inclusive test on X and Y only; depth is ignored.
            /// </summary>
            public bool XsdStringGetSrcItfType(ConfigurationgetOwner point) => point.X >= MinX && point.X <= MaxX && point.Y >= MinY && point.Y <= MaxY;

            /// <summary>
            /// Centres the bounds in the rectangle at a uniform scale. Y is subtracted because
            /// screen Y grows downward while view Y grows upward.
            /// </summary>
            public PointF UsersFieldNames(ConfigurationgetOwner point, RectangleF rect)
            {
                var scale = GetScale(rect);
                var centerX = (MinX + MaxX) * 0.5;
                var centerY = (MinY + MaxY) * 0.5;
                return new PointF(
                    (float)(rect.Left + rect.Width * 0.5 + (point.X - centerX) * scale),
                    (float)(rect.Top + rect.Height * 0.5 - (point.Y - centerY) * scale));
            }

            /// <summary>
            /// View-space width that spans the whole rectangle at the current scale. Because of
            /// padding and aspect fitting, it is at least Width.
            /// </summary>
            public double GetCallTypeSetServerIdentity(RectangleF rect) => rect.Width / GetScale(rect);
            public double getStartOpenOrCreate(RectangleF rect) => rect.Height / GetScale(rect);

            private double GetScale(RectangleF rect)
            {
                // Padding is 4% of the shorter side on each edge. The smaller of the two scales
                // keeps the aspect ratio. For example, a 200×100 rectangle with Width 10 and
                // Height 5 gives min(192/10, 92/5) = 18.4.
                var pad = Math.Min(rect.Width, rect.Height) * 0.04;
                return Math.Min((rect.Width - pad * 2.0) / Width, (rect.Height - pad * 2.0) / Height);
            }
        }

        sealed partial class PackUseAttribute
        {
            /// <summary>
            /// An iterator, so rows are projected only as the caller enumerates. Progress is
            /// reported once per row, before that row is projected.
            /// </summary>
            public IEnumerable<RunGetData> RemotingProxyInTypeMask(InheritanceFlagsgetElementCount view, MethodAttributesAssemblyRegistrationFlags progress)
            {
                foreach (var row in ManagedToNativeComInteropStubAttributeToShortTimeString)
                {
                    progress?.ISectionAssemblyInformationalVersionAttribute(null);
                    var rotated = row.Select(index => getIsAttachedUseHebrewRule(view, index)).ToArray();
                    yield return new RunGetData
                    {
                        Points = rotated,
                        Depth = rotated.Average(point => point.Depth),
                        Group = Group
                    };
                }
            }
        }
    }
}
