// Stand-in for Revit's Autodesk.Revit.DB geometry and element types: Revit cannot be had here.
// Only the members that the project's built files call, plus public constructors so that the
// example and the tests can play Revit's part.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source)
        {
            return System.Math.Abs(X - source.X) <= Tolerance
                   && System.Math.Abs(Y - source.Y) <= Tolerance
                   && System.Math.Abs(Z - source.Z) <= Tolerance;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
        }
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>
        /// 0 is the start, 1 the end; any other index throws.
        /// </summary>
        public XYZ GetEndPoint(int index)
        {
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(endpoint1, endpoint2);
        }
    }

    public class Plane
    {
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString()
        {
            return IntegerValue.ToString(CultureInfo.InvariantCulture);
        }
    }

    public enum BuiltInCategory
    {
        OST_Walls,
        OST_Floors,
        OST_Roofs,
        OST_GenericModel
    }

    public class Category
    {
        public Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }
    }

    public class Element
    {
        public Element(ElementId id, Category category)
        {
            Id = id;
            Category = category;
        }

        public ElementId Id { get; }

        /// <summary>
        /// Null for an element that has no category.
        /// </summary>
        public Category Category { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id, Category category) : base(id, category)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id, Category category) : base(id, category)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id, Category category) : base(id, category)
        {
        }
    }

    public class Reference
    {
    }
}
