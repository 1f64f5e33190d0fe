/*
 * Tells whether an element may take part in a smart detail configuration by looking its built-in
 * category up in a static table keyed by configuration type.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace DraneNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public static class SmartDetailSupportedCategories
    {
        private static readonly Dictionary<SmartDetailsConfigurationType, BuiltInCategory[]> SupportedCategories =
            new Dictionary<SmartDetailsConfigurationType, BuiltInCategory[]>
            {
                // Details are placed on the framing hosts.
                [SmartDetailsConfigurationType.Details] = new[]
                {
                    BuiltInCategory.OST_Walls,
                    BuiltInCategory.OST_Floors,
                    BuiltInCategory.OST_Roofs
                }
            };

        /// <summary>
        /// An element without a category is not supported.
        /// </summary>
        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configurationType)
        {
            Category category = element.Category;
            // The category is null-checked first because elements without one exist. The
            // dictionary indexer throws KeyNotFoundException for a type missing from the table.
            // For Details, a wall passes and a generic model fails.
            return category != null && SupportedCategories[configurationType].Contains(category.BuiltInCategory);
        }
    }
}
