using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DraneNex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
            => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                // XOR of the two end point hashes does not depend on the order, so a reversed line
                // hashes like its twin.
                return CurveUtils.GetEndPoint(obj, LineEnd.Start).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, LineEnd.End).ToString().GetHashCode();
            }
            catch { }

            // Falls back to the object's own hash when the end points cannot be read.
            return obj.GetHashCode();
        }
    }
}
