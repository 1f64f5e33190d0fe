/*
 * Defines the outer sheathing variant of the division profile tab, with the same tag as the inner
 * one. It uses the Sheathing_LayoutTree_Tab2 images, whose default paths SetDefaultImages builds
 * from the folder and name assigned first.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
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
