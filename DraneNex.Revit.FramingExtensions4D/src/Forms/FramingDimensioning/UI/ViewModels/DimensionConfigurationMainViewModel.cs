using DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DraneNex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once the view has loaded. This repository holds no dimension configurations
        /// for it to read, so there is nothing to load yet.
        /// </summary>
        public void Load()
        {
        }
    }
}
