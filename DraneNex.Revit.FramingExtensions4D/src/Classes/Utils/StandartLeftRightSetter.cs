/*
 * Marks how profile segments meet at perpendicular joins by setting end flags on one of two
 * neighbouring segments. Each method reads the real pitch of the other segment, computed with the
 * stored slope-rotation flag and bottom-to-top direction. It then asks
 * MitterByParameters.IsAngle90, together with the bottom flag, whether that pitch is a right
 * angle.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        /// <summary>
        /// Gates both methods; as a readonly true it lets every call through.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        /// <summary>
        /// Only next is changed here. Flags are only ever set to true, so repeated calls add flags
        /// but never clear ones set earlier.
        /// </summary>
        public void CurrentIsPerpendicularSetNext<T>(T current, T next)
            where T : ProfileSegment
        {
            if (!setLeftRightInPerpendicularJoins) return;

            // A right-angled current pitch marks next as ending left; any other pitch marks next
            // as starting at a T-connection.
            if (MitterByParameters.IsAngle90(
                current.GetRealPitch(_rotateBySlope, _bottomToTopDirection),
                _bottom))
            {
                next.IsEndLeft = true;
            }
            else
            {
                next.IsTConnectionStart = true;
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next)
            where T : ProfileSegment
        {
            if (!setLeftRightInPerpendicularJoins) return;

            // Mirrors the method above: the next segment's pitch decides how the current one is
            // marked: a right angle flags its right end, any other pitch flags a T-connection end.
            if (MitterByParameters.IsAngle90(
                next.GetRealPitch(_rotateBySlope, _bottomToTopDirection),
                _bottom))
            {
                current.IsEndRight = true;
            }
            else
            {
                current.IsTConnectionEnd = true;
            }
        }
    }
}
