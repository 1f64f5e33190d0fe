/*
 * Chooses the left/right setter for the framing code. It returns either a no-op setter or the
 * standard setter built from the bottom flag, the slope-rotation flag and the direction.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(
            bool bottom,
            bool rotateBySlope,
            XYZ bottomToTopDirection,
            bool miter,
            bool isertRidges,
            bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The empty setter is returned only when ridges are not inserted and either miter is
            // on or the wall-tool top/bottom plate flag is off; for example, isertRidges false
            // with miter true gives the empty setter.
            if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
            {
                return new EmptyLeftRightSetter();
            }

            return
                new StandartLeftRightSetter(
                    bottom,
                    rotateBySlope,
                    bottomToTopDirection);
        }
    }
}
