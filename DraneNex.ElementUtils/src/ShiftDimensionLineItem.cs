/*
 * A mutable struct that groups Revit vectors, a plane and offset distances; it is copied whole on
 * each assignment.
 */
using Autodesk.Revit.DB;

namespace DraneNex.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
