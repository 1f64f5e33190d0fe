/*
 * Implementers return a Revit Curve through their single method.
 */
using Autodesk.Revit.DB;

namespace DraneNex.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
