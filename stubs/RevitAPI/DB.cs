// Stand-in for the Revit API (Autodesk.Revit.DB). Revit is a CAD host and is not rebuilt here:
// these are plain types with the members the suite calls, plain data and vector math, and a
// document that only holds its elements. There is no geometry engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
    }

    public class Element
    {
        public ElementId Id { get; set; }
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public Curve Curve { get; set; }
    }

    public class ElementType : Element
    {
    }

    public class FamilySymbol : ElementType
    {
    }

    public class WallType : ElementType
    {
    }

    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; set; }
        public Structure.StructuralType StructuralType { get; set; }
    }

    public class Wall : Element
    {
        public WallType WallType { get; set; }
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
    }

    /// <summary>
    /// Holds its elements; Add gives an element an id and a unique id when it has none.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public T Add<T>(T element) where T : Element
        {
            element.Id ??= new ElementId(_elements.Count + 1);
            element.UniqueId ??= Guid.NewGuid().ToString();
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.Find(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }

    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F6}, {1:F6}, {2:F6})", X, Y, Z);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index) => index switch
        {
            0 => _start,
            1 => _end,
            _ => throw new ArgumentOutOfRangeException(nameof(index))
        };
    }

    /// <summary>
    /// A translation: OfPoint moves a point by Origin.
    /// </summary>
    public class Transform
    {
        public static Transform Identity => CreateTranslation(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };

        public XYZ Origin { get; private set; }

        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) =>
            new Plane { Normal = normal.Normalize(), Origin = origin };

        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }
    }
}
