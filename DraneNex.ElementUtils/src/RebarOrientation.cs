/*
 * Lists rebar orientations; None comes last, so the zero default is Horizontal.
 */
namespace DraneNex.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal, Vertical, None
    }
}
