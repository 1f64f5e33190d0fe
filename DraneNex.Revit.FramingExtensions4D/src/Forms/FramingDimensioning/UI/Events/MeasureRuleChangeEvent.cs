/*
 * Declares a Prism event-aggregator event whose subscribers receive an untyped object payload.
 */
using Prism.Events;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Events
{
    public class MeasureRuleChangeEvent : PubSubEvent<object>
    {
        public MeasureRuleChangeEvent() { }
    }
}
