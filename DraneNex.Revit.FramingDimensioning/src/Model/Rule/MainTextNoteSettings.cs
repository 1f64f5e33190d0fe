/*
 * Pairs a text note formula with general text note settings, and calls
 * SynchronizeSelectedWithAvailabale on every formula assigned.
 */
using DraneNex.WorkshopDrawings.TextNote;
using DraneNex.WorkshopDrawings.TextNote.TextNoteFormula;

namespace DraneNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula; 
            set
            {
                _formula = value;

                // A null formula is still stored but skips the synchronization call.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
