/*
 * Defines the inner sheathing mark tab, tagged SheatingMarkTab like the outer one, and uses the
 * Sheathing_LayoutTree_Tab1 images. The folder and name are set before SetDefaultImages builds the
 * default paths from them.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");//Inner Sheathing
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
