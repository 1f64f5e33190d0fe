/*
 * Stores a left and a right segment count and reports whether exactly one segment exists across
 * both sides.
 */
namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Update;

public class LeftRightManager
{
    private int _leftSegmentsCount;
    private int _rightSegmentsCount;

    public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
    {
        _leftSegmentsCount = leftSegmentsCount;
        _rightSegmentsCount = rightSegmentsCount;
    }

    /// <summary>
    /// True only for the count pairs (1,0) and (0,1); for example (1,1), (2,0), (0,0) or any
    /// negative count return false.
    /// </summary>
    public bool IsTopOrBottomSegmentSingleOne()
    {
        try
        {
            if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0) return true;
            if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1) return true;
        }
        catch
        {
            // ignored
        }

        return false;
    }
}
