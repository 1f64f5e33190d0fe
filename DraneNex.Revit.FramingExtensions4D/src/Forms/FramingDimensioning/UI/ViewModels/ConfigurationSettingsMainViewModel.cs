/*
 * Adds nothing to its base, so the settings dialog closes only through the inherited CloseView and
 * its Close event.
 */
using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
