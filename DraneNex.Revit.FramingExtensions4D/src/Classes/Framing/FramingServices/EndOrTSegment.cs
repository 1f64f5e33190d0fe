/*
 * Pairs an optional end frame segment with optional T-join info and fixes one join type for the
 * pair, taking it from the end segment when one is given, else T.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.FrameEnds.T;
using DraneNex.Revit.FramingExtensions4D.FramingJoins.JoinTypes;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

public class EndOrTSegment
{
    public EndOrTSegment(EndFrameSegment endSegment, TJoinInfo tJoinInfo)
    {
        EndSegment = endSegment;
        TJoinInfo = tJoinInfo;
        // The end segment wins when both are given; if both are null, JoinType keeps
        // WallJoinType's default value.
        if (endSegment != null)
            JoinType = endSegment.JoinType;
        else if (tJoinInfo != null) JoinType = WallJoinType.T;
    }

    public WallJoinType JoinType { get; }
    public EndFrameSegment EndSegment { get; }
    public TJoinInfo TJoinInfo { get; }
}
