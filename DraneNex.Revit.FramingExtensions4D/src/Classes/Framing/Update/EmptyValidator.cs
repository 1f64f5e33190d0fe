/*
 * Implements the opening-curve validator so that every curve passes, null included, since the
 * argument is never read.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update
{
  public class EmptyValidator : IOpeningCurveValidator
  {
    public bool IsCurveValidForFrame(Curve c)
    {
      return true;
    }
  }

}
