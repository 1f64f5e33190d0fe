using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which curves of an opening outline are framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
