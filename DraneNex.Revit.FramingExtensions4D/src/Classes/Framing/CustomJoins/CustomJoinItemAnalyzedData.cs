/*
 * Extends an analyzed custom join item with start, mid and end points, and lets callers list them
 * or test a point against them using PointUtils.IsTwoPointsEqual.
 */
using System.Collections.Generic;
using DraneNex.BimCore.Classes;
using DraneNex.Geometry;
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Builds a new list on each call, ordered start, mid, end; any unset point appears as a
        /// null entry.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint};
        }

        public bool ContainsPoint(XYZ point)
        {
            // The checks run start, then mid, then end, and stop at the first match.
            return
                PointUtils.IsTwoPointsEqual(StartPoint, point) ||
                PointUtils.IsTwoPointsEqual(MidPoint, point) ||
                PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
