/*
 * Defines the outer sheathing layout tab, tagged SheathingLayoutTab like its inner counterpart,
 * and shows the Sheathing_LayoutTree_Tab2 images. SetDefaultImages runs after the folder and name
 * are set because it reads both.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            TAG = "SheathingLayoutTab";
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
