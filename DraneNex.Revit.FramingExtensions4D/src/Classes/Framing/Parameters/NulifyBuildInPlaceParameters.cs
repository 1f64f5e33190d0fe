/*
 * Turns off the build-in-place setting on a frame's beams of selected stud types. The constructor
 * stores the frame and document, then SetBuildInPlaceToFalse fetches the matching beams and hands
 * each to BeamCreator.SetBuildInPlace with false.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DraneNex.Revit.FramingExtensions4D.Classes.DataClasses;
using DraneNex.Revit.FramingExtensions4D.Classes.Mark;
using DraneNex.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame
            _frame;

        private readonly Document
            _doc;


        public NulifyBuildInPlaceParameters(TotalFrame frame,
            Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        /// <summary>
        /// Each beam is changed through the same call; this method opens no transaction of its own.
        /// </summary>
        public void SetBuildInPlaceToFalse()
        {
            GetBeamsToNulify()
                .ForEach(x=> BeamCreator.SetBuildInPlace(x, false));
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            // Nine stud types are listed here; beams of any other stud type keep their current
            // setting. The third argument is passed as null.
            return _frame.GetBeams(_doc,new List<StudType>
            {
                StudType.VerticalStud,
                StudType.RidgeStud,
                StudType.TopCover,
                StudType.BottomPad,
                StudType.TopCrippleStud,
                StudType.TopCrippleRidgeStud,
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud
                }, null);
        }
    }
}
