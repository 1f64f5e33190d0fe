/*
 * Holds the measurements of one frame end's sheathing and combines them into a single distance
 * from the wall end to the sheet end. The nullable fields must be set before that distance is
 * computed, since reading .Value on a null field throws.
 */
namespace DraneNex.Revit.FramingExtensions4D.Classes.DataClasses
{
	public class FrameEndPreviousSheathingState
	{
		public double? SheathingOffset;

		public double? ConnectedCoreWidth;

		public double? Offset;

		public double DistanceFromWallEndToSideOfCore;

		/// <summary>
		/// Defaults to true, so an instance built with the parameterless constructor adds the
		/// sheathing offset beyond the core's far side.
		/// </summary>
		public bool IsSheathingOffsetMeasurableFormConnectedCoreOtherSide = true;

		public FrameEndPreviousSheathingState() { }

		public FrameEndPreviousSheathingState(
			double sheathingOffset,
			double connectedCoreWidth,
			double offset,
			double distanceFromWallEndToSideOfCore,
			bool isSheathingOffsetMeasurableFormConnectedCoreOtherSide)
		{
			SheathingOffset = sheathingOffset;
			ConnectedCoreWidth = connectedCoreWidth;
			Offset = offset;
			DistanceFromWallEndToSideOfCore = distanceFromWallEndToSideOfCore;
			IsSheathingOffsetMeasurableFormConnectedCoreOtherSide = isSheathingOffsetMeasurableFormConnectedCoreOtherSide;
		}

		/// <summary>
		/// Distance from the wall's end (face) on the joint side to the counted sheathing
		/// </summary>
		public double GetDistanceFromWallEndToSheetEnd()
		{
			var distanceToTheEndOfTheCore =
				Offset.Value + DistanceFromWallEndToSideOfCore + ConnectedCoreWidth.Value;

			var distanceFromTheBoardEndToTheCoreOtherSide = SheathingOffset.Value;

			// When false, the core distance is subtracted and then added back, so the result is
			// just SheathingOffset. For example, with offset 1, side 2, width 3 and sheathing 10,
			// the result is 10 instead of 16.
			if (!IsSheathingOffsetMeasurableFormConnectedCoreOtherSide)
			{
				distanceFromTheBoardEndToTheCoreOtherSide -= distanceToTheEndOfTheCore;
			}

			return distanceToTheEndOfTheCore + distanceFromTheBoardEndToTheCoreOtherSide;
		}
	}
}
