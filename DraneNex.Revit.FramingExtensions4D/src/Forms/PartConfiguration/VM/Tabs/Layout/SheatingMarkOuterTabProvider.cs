/*
 * Defines the outer sheathing mark tab, tagged SheatingMarkTab like the inner one, and uses the
 * Sheathing_LayoutTree_Tab2 images. The folder and name are set before SetDefaultImages builds the
 * default paths from them.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");//Outer Sheathing
            BaseImagePath =
                "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
