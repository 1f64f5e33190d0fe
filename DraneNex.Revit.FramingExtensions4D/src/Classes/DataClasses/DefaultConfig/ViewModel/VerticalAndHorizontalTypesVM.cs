/*
 * Plain data containers: one class pairs a vertical and a horizontal settings group, each holding
 * the same five rule-parameter values.
 */
using DraneNex.Revit.FramingExtensions4D.Forms.RP;

namespace DraneNex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Both groups start null because no constructor creates them, so callers must assign them
        /// before reading.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }

        public RuleParameterExtended Width { get; set; }

        public RuleParameterExtended Depth { get; set; }

        public RuleParameterExtended DepthByLayer { get; set; }

        public RuleParameterExtended UseForAll { get; set; }
    }
}
