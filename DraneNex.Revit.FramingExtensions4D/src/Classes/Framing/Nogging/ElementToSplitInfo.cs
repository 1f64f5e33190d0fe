/*
 * Pairs a segment line, identifier, beam and stud type, all handed to the base type, with a gap
 * value and an optional view-model item.
 */
namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Nogging;

using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using DraneNex.Revit.FramingExtensions4D.Classes.Mark;

using Autodesk.Revit.DB;

public class ElementToSplitInfo : LineBeamAndSegmentUID
{
	public ItemInJoinVm CustomItemRepresentingBeam { get; set; }

	public double Gap { get; set; }

	/// <summary>
	/// Stud type defaults to INVALID and the item to null, so callers passing only four arguments
	/// get no view-model item.
	/// </summary>
	public ElementToSplitInfo(
		Line segmentLine,
		string segmentUid,
		FamilyInstance segmentBeam,
		double gap,
		StudType typeOStud = StudType.INVALID,
		ItemInJoinVm item = null)
		: base(segmentLine, segmentUid, segmentBeam, typeOStud)
	{
		CustomItemRepresentingBeam = item;
		Gap = gap;
	}
}
