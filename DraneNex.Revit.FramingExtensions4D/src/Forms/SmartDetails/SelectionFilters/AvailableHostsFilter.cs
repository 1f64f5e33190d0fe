/*
 * Limits interactive Revit picking to elements whose category SmartDetailSupportedCategories
 * accepts for one configuration type, and rejects every reference pick.
 */
using DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    public class AvailableHostsFilter : ISelectionFilter
    {
        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// Defaults to Details, so a filter built without an argument checks categories against the
        /// Details configuration.
        /// </summary>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details)
        {
            _configType = configType;
        }

        public bool AllowElement(Element elem)
        {
            return SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Returns false for every reference, so faces, edges and points can never be picked
            // through this filter.
            return false;
        }
    }
}
