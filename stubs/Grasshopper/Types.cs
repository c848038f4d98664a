// Stand-in for Grasshopper's value types ("goo"; the host is not rebuilt): each wraps one plain
// value and converts to and from the plain values that scripts use.
using System;
using System.Drawing;
using Rhino.Geometry;

namespace Grasshopper.Kernel.Types
{
    public interface IGH_Goo
    {
        bool IsValid { get; }
        string TypeName { get; }
        string TypeDescription { get; }
        IGH_Goo Duplicate();
        object ScriptVariable();
        bool CastFrom(object source);
        bool CastTo<Q>(out Q target);
    }

    /// <summary>A value of type T wrapped for Grasshopper.</summary>
    public abstract class GH_Goo<T> : IGH_Goo
    {
        protected T m_value;

        protected GH_Goo()
        {
        }

        protected GH_Goo(T value)
        {
            m_value = value;
        }

        public virtual T Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public virtual bool IsValid => m_value != null;

        public virtual string TypeName => typeof(T).Name;

        public virtual string TypeDescription => TypeName;

        public abstract IGH_Goo Duplicate();

        public virtual object ScriptVariable() => m_value;

        public virtual bool CastFrom(object source)
        {
            if (source is IGH_Goo goo)
            {
                source = goo.ScriptVariable();
            }
            if (source is T value)
            {
                m_value = value;
                return true;
            }
            if (source is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(T)))
            {
                try
                {
                    m_value = (T)Convert.ChangeType(source, typeof(T));
                    return true;
                }
                catch (Exception)
                {
                }
            }
            return false;
        }

        public virtual bool CastTo<Q>(out Q target)
        {
            object value = m_value;
            if (value is Q typed)
            {
                target = typed;
                return true;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(Q)))
            {
                try
                {
                    target = (Q)Convert.ChangeType(value, typeof(Q));
                    return true;
                }
                catch (Exception)
                {
                }
            }
            target = default(Q);
            return false;
        }

        public override string ToString() => m_value == null ? "Null" : m_value.ToString();
    }

    public class GH_Number : GH_Goo<double>
    {
        public GH_Number() { }
        public GH_Number(double value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Number(m_value);
    }

    public class GH_Integer : GH_Goo<int>
    {
        public GH_Integer() { }
        public GH_Integer(int value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Integer(m_value);
    }

    public class GH_String : GH_Goo<string>
    {
        public GH_String() { }
        public GH_String(string value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_String(m_value);
    }

    public class GH_Boolean : GH_Goo<bool>
    {
        public GH_Boolean() { }
        public GH_Boolean(bool value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Boolean(m_value);
    }

    public class GH_Guid : GH_Goo<Guid>
    {
        public GH_Guid() { }
        public GH_Guid(Guid value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Guid(m_value);
    }

    public class GH_Time : GH_Goo<DateTime>
    {
        public GH_Time() { }
        public GH_Time(DateTime value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Time(m_value);
    }

    public class GH_Colour : GH_Goo<Color>
    {
        public GH_Colour() { }
        public GH_Colour(Color value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Colour(m_value);
    }

    public class GH_ComplexNumber : GH_Goo<System.Numerics.Complex>
    {
        public GH_ComplexNumber() { }
        public GH_ComplexNumber(System.Numerics.Complex value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_ComplexNumber(m_value);
    }

    public class GH_Point : GH_Goo<Point3d>
    {
        public GH_Point() { }
        public GH_Point(Point3d value) : base(value) { }
        public override bool IsValid => m_value.IsValid;
        public override IGH_Goo Duplicate() => new GH_Point(m_value);
    }

    public class GH_Vector : GH_Goo<Vector3d>
    {
        public GH_Vector() { }
        public GH_Vector(Vector3d value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Vector(m_value);
    }

    public class GH_Plane : GH_Goo<Plane>
    {
        public GH_Plane() { }
        public GH_Plane(Plane value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Plane(m_value);
    }

    public class GH_Line : GH_Goo<Line>
    {
        public GH_Line() { }
        public GH_Line(Line value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Line(m_value);
    }

    public class GH_Circle : GH_Goo<Circle>
    {
        public GH_Circle() { }
        public GH_Circle(Circle value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Circle(m_value);
    }

    public class GH_Arc : GH_Goo<Arc>
    {
        public GH_Arc() { }
        public GH_Arc(Arc value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Arc(m_value);
    }

    public class GH_Box : GH_Goo<Box>
    {
        public GH_Box() { }
        public GH_Box(Box value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Box(m_value);
    }

    public class GH_Rectangle : GH_Goo<Rectangle3d>
    {
        public GH_Rectangle() { }
        public GH_Rectangle(Rectangle3d value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Rectangle(m_value);
    }

    public class GH_Interval : GH_Goo<Interval>
    {
        public GH_Interval() { }
        public GH_Interval(Interval value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Interval(m_value);
    }

    /// <summary>Two intervals, one along U and one along V.</summary>
    public struct UVInterval
    {
        public UVInterval(Interval u, Interval v) { U = u; V = v; }
        public Interval U { get; }
        public Interval V { get; }
    }

    public class GH_Interval2D : GH_Goo<UVInterval>
    {
        public GH_Interval2D() { }
        public GH_Interval2D(UVInterval value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Interval2D(m_value);
    }

    public class GH_Transform : GH_Goo<Transform>
    {
        public GH_Transform() { }
        public GH_Transform(Transform value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Transform(m_value);
    }

    public class GH_Curve : GH_Goo<Curve>
    {
        public GH_Curve() { }
        public GH_Curve(Curve value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Curve(m_value?.DuplicateCurve());
    }

    public class GH_Surface : GH_Goo<Brep>
    {
        public GH_Surface() { }
        public GH_Surface(Brep value) : base(value) { }
        public GH_Surface(Surface value) : base(value?.ToBrep()) { }
        public override IGH_Goo Duplicate() => new GH_Surface(m_value?.DuplicateBrep());
    }

    public class GH_Brep : GH_Goo<Brep>
    {
        public GH_Brep() { }
        public GH_Brep(Brep value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Brep(m_value?.DuplicateBrep());
    }

    public class GH_Mesh : GH_Goo<Mesh>
    {
        public GH_Mesh() { }
        public GH_Mesh(Mesh value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Mesh(m_value?.DuplicateMesh());
    }

    public class GH_Extrusion : GH_Goo<Extrusion>
    {
        public GH_Extrusion() { }
        public GH_Extrusion(Extrusion value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_Extrusion(m_value);
    }

    /// <summary>Any other object, wrapped as it is.</summary>
    public class GH_ObjectWrapper : GH_Goo<object>
    {
        public GH_ObjectWrapper() { }
        public GH_ObjectWrapper(object value) : base(value) { }
        public override IGH_Goo Duplicate() => new GH_ObjectWrapper(m_value);
    }

    /// <summary>Wraps a plain value in the goo type that fits it.</summary>
    public static class GH_Convert
    {
        public static IGH_Goo ToGoo(object value)
        {
            switch (value)
            {
                case null: return null;
                case IGH_Goo goo: return goo;
                case double number: return new GH_Number(number);
                case float single: return new GH_Number(single);
                case int integer: return new GH_Integer(integer);
                case long big: return new GH_Integer((int)big);
                case string text: return new GH_String(text);
                case bool flag: return new GH_Boolean(flag);
                case Guid id: return new GH_Guid(id);
                case DateTime time: return new GH_Time(time);
                case Color colour: return new GH_Colour(colour);
                case Point3d point: return new GH_Point(point);
                case Vector3d vector: return new GH_Vector(vector);
                case Plane plane: return new GH_Plane(plane);
                case Line line: return new GH_Line(line);
                case Circle circle: return new GH_Circle(circle);
                case Arc arc: return new GH_Arc(arc);
                case Box box: return new GH_Box(box);
                case Rectangle3d rectangle: return new GH_Rectangle(rectangle);
                case Interval interval: return new GH_Interval(interval);
                case Transform transform: return new GH_Transform(transform);
                case Mesh mesh: return new GH_Mesh(mesh);
                case Extrusion extrusion: return new GH_Extrusion(extrusion);
                case Brep brep: return new GH_Brep(brep);
                case Surface surface: return new GH_Surface(surface);
                case Curve curve: return new GH_Curve(curve);
                default: return new GH_ObjectWrapper(value);
            }
        }
    }
}
