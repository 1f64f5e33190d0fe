/*
 * Defines the inner sheathing variant of the additional opening offset tab. It shares its tag with
 * AdditionalOpeningOffsetOutterTabProvider and differs from it in its caption key and in using the
 * Sheathing_LayoutTree_Tab1 images instead of Tab2. The image fields are set before
 * SetDefaultImages builds the paths.
 */
using DraneNex.Revit.FramingExtensions4D.Classes.Utils;
using DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating","");//Inner Sheathing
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
