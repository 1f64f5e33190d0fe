/*
 * Bundles a Revit XYZ point with one boolean flag; the constructor sets both, and both stay
 * public, writable fields afterwards.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update;

public class InersectionResult
{
    public XYZ Point;
    public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

    public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
    {
        Point = point;
        DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
    }
}
