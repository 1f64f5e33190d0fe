using Autodesk.Revit.DB;

namespace DraneNex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both end points match within Revit's tolerance, in the same or the reversed
        /// direction.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            XYZ start1 = CurveUtils.GetEndPoint(line1, LineEnd.Start);
            XYZ end1 = CurveUtils.GetEndPoint(line1, LineEnd.End);
            XYZ start2 = CurveUtils.GetEndPoint(line2, LineEnd.Start);
            XYZ end2 = CurveUtils.GetEndPoint(line2, LineEnd.End);

            return (start1.IsAlmostEqualTo(start2) && end1.IsAlmostEqualTo(end2))
                   || (start1.IsAlmostEqualTo(end2) && end1.IsAlmostEqualTo(start2));
        }
    }
}
