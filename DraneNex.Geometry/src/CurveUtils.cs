/*
 * Gets a curve's start or end point, using the LineEnd value as Revit's end point index.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Geometry
{
    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, LineEnd lineEnd)
        {
            return curve.GetEndPoint((int)lineEnd);
        }
    }
}
