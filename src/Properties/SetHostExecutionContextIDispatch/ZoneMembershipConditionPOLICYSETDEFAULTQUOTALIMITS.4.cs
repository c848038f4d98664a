/*
 * Nested types describe a request to render named views, optionally limited to a rectangular
 * region and a camera setup, with values read from JSON elements. NormalizedRegion holds a
 * rectangle in fractions of a parent and offers hit tests, resizing about its center, aspect
 * clamping, overlap scoring and conversion to absolute coordinates. ProjectedBounds maps such a
 * region into a min/max frame with the vertical axis flipped. CaptureRequest and CameraRequest
 * expose settings that only they can set, and their static readers return null when a JSON
 * property is missing or of the wrong kind. ViewCameraInfo is a plain settable record of a view's
 * camera.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Vector3d = Rhino.Geometry.Vector3d;
using Point3d = Rhino.Geometry.Point3d;
namespace GhostWriter.Properties.SetHostExecutionContextIDispatch
{
    static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS
    {
        private sealed partial class LocalTypeRemoveNamedPermissionSet
        {
            private String id;
            public String Id{get => id;set => id = value;}
            private String label;
            private String viewName;
            private NormalizedRegion bounds;
            private String kind;
            private ProjectedBounds projectedBounds;
            private Point3d anchorPoint;
            private List<Int32> indices;
            private Double primaryValue;
            private Double secondaryValue;
        }
        /// <summary>
        /// Immutable rectangle whose X and Y grow toward the parent's right and bottom, as
        /// ToAbsolute adds them to parent.Left and parent.Top; every transform returns a new
        /// instance.
        /// </summary>
        private sealed class NormalizedRegion
        {
            public NormalizedRegion(Double x,Double y,Double width,Double height)
            {
                regionX = x;
                regionY = y;
                regionWidth = width;
                regionHeight = height;
            }
            private readonly Double regionX;
            private readonly Double regionY;
            private readonly Double regionWidth;
            private readonly Double regionHeight;
            public Double X{get => regionX;}
            public Double Y{get => regionY;}
            public Double Width{get => regionWidth;}
            public Double Height{get => regionHeight;}
            public Boolean Contains(Double x,Double y)
            {
                // Both edges are inclusive, so for region (0.2, 0.2, 0.5, 0.5) the point x = 0.7
                // still counts as inside.
                if(!(x >= X && x <= X + Width)) return false;
                return y >= Y && y <= Y + Height;
            }
            /// <summary>
            /// Grows about the center: width 0.1 with minimum 0.3 becomes 0.3 and X moves left by
            /// 0.1, so the result can extend past 0 or 1.
            /// </summary>
            public NormalizedRegion ExpandToMinimumSize(Double minWidth,Double minHeight)
            {
                Double width = Math.Max(Width,minWidth);
                Double height = Math.Max(Height,minHeight);
                Double x = X-((width-Width)*0.5);
                Double y = Y-((height-Height)*0.5);
                return new NormalizedRegion(x,y,width,height);
            }
            /// <summary>
            /// Mirror of ExpandToMinimumSize: it only shrinks, moving the origin inward by half the
            /// removed size to keep the center.
            /// </summary>
            public NormalizedRegion ShrinkToMaximumSize(Double maxWidth,Double maxHeight)
            {
                Double width = Math.Min(Width,maxWidth);
                Double height = Math.Min(Height,maxHeight);
                Double x = X+((Width-width)*0.5);
                Double y = Y+((Height-height)*0.5);
                return new NormalizedRegion(x,y,width,height);
            }
            /// <summary>
            /// Only ever enlarges one side: a 0.2 by 0.4 region has aspect 0.5, and with minAspect
            /// 1 its width becomes 0.4 and X shifts by -0.1; the height floor keeps zero height
            /// from dividing by zero.
            /// </summary>
            public NormalizedRegion ClampAspectRatio(Double minAspect,Double maxAspect)
            {
                Double width = Width;
                Double height = Height;
                Double aspect = width/Math.Max(height,0.000001);
                if(aspect < minAspect)
                    width = height*minAspect;
                else if(aspect > maxAspect)
                    height = width/maxAspect;
                Double x = X-((width-Width)*0.5);
                Double y = Y-((height-Height)*0.5);
                return new NormalizedRegion(x,y,width,height);
            }
            public NormalizedRegion ClampToUnitSquare()
            {
                // Sizes are computed first because the upper limits for X and Y are 1.0 minus the
                // new width and height, so reordering these lines would use stale sizes.
                Double width = IsFixedDateRuleIsEnumDefined(Width,0.01,1.0);
                Double height = IsFixedDateRuleIsEnumDefined(Height,0.01,1.0);
                Double x = IsFixedDateRuleIsEnumDefined(X,0.0,1.0-width);
                Double y = IsFixedDateRuleIsEnumDefined(Y,0.0,1.0-height);
                return new NormalizedRegion(x,y,width,height);
            }
            /// <summary>
            /// For parent (100, 50, 800, 600) and region (0.25, 0.5, 0.5, 0.25), this gives left
            /// 300, top 350, width 400, height 150.
            /// </summary>
            public System.Drawing.RectangleF ToAbsolute(System.Drawing.RectangleF parent) => new System.Drawing.RectangleF((float)(parent.Left+(X*parent.Width)),(float)(parent.Top+(Y*parent.Height)),(float)(Width*parent.Width),(float)(Height*parent.Height));
            /// <summary>
            /// Two 0.5 squares at X 0 and 0.25 overlap in 0.125, union 0.375, giving 1/3; a
            /// non-positive union returns 0 instead of dividing.
            /// </summary>
            public Double IntersectionOverUnion(NormalizedRegion other)
            {
                Double left = Math.Max(X,other.X);
                Double top = Math.Max(Y,other.Y);
                Double right = Math.Min(X+Width,other.X+other.Width);
                Double bottom = Math.Min(Y+Height,other.Y+other.Height);
                Double intersection = Math.Max(0.0,right-left)*Math.Max(0.0,bottom-top);
                Double union = Width*Height+other.Width*other.Height-intersection;
                return union <= 0.0 ? 0.0 : intersection/union;
            }
            /// <summary>
            /// Yields null when the property is absent or not a JSON number, so a string such as
            /// "0.5" is not accepted.
            /// </summary>
            private static Double? ReadOptionalDouble(JsonElement root,String propertyName)
            {
                if(!root.TryGetProperty(propertyName,out JsonElement property) || property.ValueKind != JsonValueKind.Number)
                    return null;
                return property.GetDouble();
            }
        }
        /// <summary>
        /// Immutable axis-aligned bounds in the frame's own units, stored as minimum and maximum
        /// corners.
        /// </summary>
        private sealed class ProjectedBounds
        {
            public ProjectedBounds(Double minX,Double minY,Double maxX,Double maxY)
            {
                minimumX = minX;
                minimumY = minY;
                maximumX = maxX;
                maximumY = maxY;
            }
            private readonly Double minimumX;
            private readonly Double minimumY;
            private readonly Double maximumX;
            private readonly Double maximumY;
            public Double MinX{get => minimumX;}
            public Double MinY{get => minimumY;}
            public Double MaxX{get => maximumX;}
            public Double MaxY{get => maximumY;}
            /// <summary>
            /// The floor keeps Width and Height positive even for collapsed or inverted bounds, so
            /// projections never use a zero or negative span.
            /// </summary>
            public Double Width{get => Math.Max(MaxX-MinX,0.000001);}
            public Double Height{get => Math.Max(MaxY-MinY,0.000001);}
            /// <summary>
            /// Region Y is measured down from MaxY. Frame 0..10 by 0..20 with region (0.1, 0.25,
            /// 0.5, 0.5) gives left 1, right 6, top 15, bottom 5, and bottom is passed as the new
            /// minimum Y.
            /// </summary>
            public ProjectedBounds ProjectRegion(NormalizedRegion region)
            {
                Double left = MinX+(region.X*Width);
                Double right = MinX+((region.X+region.Width)*Width);
                Double top = MaxY-(region.Y*Height);
                Double bottom = MaxY-((region.Y+region.Height)*Height);
                return new ProjectedBounds(left,bottom,right,top);
            }
            /// <summary>
            /// Copies the frame's MinX, MinY, MaxX and MaxY into new bounds and projects the region
            /// into them.
            /// </summary>
            public static ProjectedBounds FromFrame(getIsEmptyProviderDefined frame,NormalizedRegion region) => new(frame.MinX,frame.MinY,frame.MaxX,frame.MaxY).ProjectRegion(region);
        }
        private sealed class ViewCameraInfo
        {
            public String View{get;set;}
            public String Projection{get;set;}
            public Point3d Position{get;set;}
            public Point3d Target{get;set;}
            public Vector3d Direction{get;set;}
            public Vector3d Up{get;set;}
            public Vector3d Right{get;set;}
            public Double OrthographicWidth{get;set;}
            public Double OrthographicHeight{get;set;}
        }
        private sealed class CaptureRequest
        {
            /// <summary>
            /// Setters are private, so these values can only be assigned from inside
            /// CaptureRequest.
            /// </summary>
            public GetCallTypeCustomAttributeNamedParameter Mode{get;private set;}
            public String OutputFilter{get;private set;}
            public String RegionId{get;private set;}
            /// <summary>
            /// ViewNames returns this same list, so callers adding to it change the request's
            /// contents directly.
            /// </summary>
            private readonly List<String> viewNames = new();
            public NormalizedRegion RegionBounds{get;private set;}
            public ProjectedBounds ProjectedRegionBounds{get;private set;}
            public String RegionViewName{get;private set;}
            public CameraRequest Camera{get;private set;}
            public List<String> ViewNames{get => viewNames;}
            public Boolean HasExplicitViews{get;private set;}
            /// <summary>
            /// 120 seconds is used unless something inside the class assigns another value.
            /// </summary>
            public Int32 TimeoutSeconds{get;private set;} = 120;
            /// <summary>
            /// With no region, nothing applies; a blank region view name applies the region to
            /// every view; otherwise names match case-insensitively either as given or after both
            /// pass through setAsISingleProducerSingleConsumerQueue.
            /// </summary>
            public Boolean AppliesRegionToView(String viewName)
            {
                if(RegionBounds == null)
                    return false;
                if(string.IsNullOrWhiteSpace(RegionViewName))
                    return true;
                return string.Equals(RegionViewName,viewName,StringComparison.OrdinalIgnoreCase) || string.Equals(setAsISingleProducerSingleConsumerQueue(RegionViewName),setAsISingleProducerSingleConsumerQueue(viewName),StringComparison.OrdinalIgnoreCase);
            }
            /// <summary>
            /// A string "Top, Front" adds "Top" and "Front" and returns true. Array items are kept
            /// untrimmed, and true depends on the list's total count, including entries added
            /// before the call. A blank string falls through and returns false.
            /// </summary>
            private static Boolean TryReadViewNames(JsonElement value,List<String> names)
            {
                if(value.ValueKind == JsonValueKind.String)
                {
                    String text = value.GetString();
                    if(!string.IsNullOrWhiteSpace(text))
                    {
                        String[] parts = text.Split(new[] {','},StringSplitOptions.RemoveEmptyEntries);
                        for(Int32 i = 0;i < parts.Length;i++)
                        {
                            names.Add(parts[i].Trim());
                        }
                        return true;
                    }
                }
                if(value.ValueKind == JsonValueKind.Array)
                {
                    foreach(JsonElement item in value.EnumerateArray())
                    {
                        if(item.ValueKind == JsonValueKind.String && !string.IsNullOrWhiteSpace(item.GetString()))
                            names.Add(item.GetString());
                    }
                    return names.Count > 0;
                }
                return false;
            }
            /// <summary>
            /// Non-string values such as numbers give null rather than their text.
            /// </summary>
            private static String ReadOptionalString(JsonElement root,String propertyName)
            {
                if(!root.TryGetProperty(propertyName,out JsonElement property) || property.ValueKind != JsonValueKind.String)
                    return null;
                return property.GetString();
            }
            /// <summary>
            /// Accepts a positive JSON integer or a numeric string; 0, -5, 2.5 or "abc" all give
            /// null.
            /// </summary>
            private static Int32? ReadPositiveInt(JsonElement root,String propertyName)
            {
                if(!root.TryGetProperty(propertyName,out JsonElement property))
                    return null;
                if(property.ValueKind == JsonValueKind.Number && property.TryGetInt32(out Int32 numeric) && numeric > 0)
                    return numeric;
                if(property.ValueKind == JsonValueKind.String && int.TryParse(property.GetString(),out numeric) && numeric > 0)
                    return numeric;
                return null;
            }
        }
        /// <summary>
        /// Each nullable member stays null when the corresponding setting was not supplied.
        /// </summary>
        private sealed class CameraRequest
        {
            public String Name{get;private set;}
            public Point3d? Position{get;private set;}
            public Point3d? Target{get;private set;}
            public Vector3d? Direction{get;private set;}
            public Vector3d? Up{get;private set;}
            public Double? OrthographicWidth{get;private set;}
            public Double? OrthographicHeight{get;private set;}
            private static Point3d? ReadPoint(JsonElement root,String propertyName)
            {
                if(!root.TryGetProperty(propertyName,out JsonElement property) || property.ValueKind != JsonValueKind.Array)
                    return null;
                // Non-numeric entries are skipped before taking the first three, so [1, "a", 2, 3]
                // reads as (1, 2, 3) and fewer than three numbers gives null.
                Double[] values = property.EnumerateArray().Where(static item => item.ValueKind == JsonValueKind.Number).Select(static item => item.GetDouble()).Take(3).ToArray();
                return values.Length == 3 ? new Point3d(values[0],values[1],values[2]) : null;
            }
            private static Vector3d? ReadVector(JsonElement root,String propertyName)
            {
                // Vectors use the same three-number array format as points.
                Point3d? point = ReadPoint(root,propertyName);
                return point == null ? null : new Vector3d(point.Value.X,point.Value.Y,point.Value.Z);
            }
            /// <summary>
            /// Same rule as the region reader: only a JSON number yields a value.
            /// </summary>
            private static Double? ReadOptionalDouble(JsonElement root,String propertyName)
            {
                if(!root.TryGetProperty(propertyName,out JsonElement property) || property.ValueKind != JsonValueKind.Number)
                    return null;
                return property.GetDouble();
            }
        }
    }
}
