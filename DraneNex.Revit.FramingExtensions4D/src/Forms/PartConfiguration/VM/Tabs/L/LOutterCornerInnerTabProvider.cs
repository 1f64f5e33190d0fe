/*
 * Sets up the tab for inner sheathing at an outer L corner. The constructor assigns tag, caption,
 * image folder and base name, then builds the default images.
 */
using Ac.Mui;

namespace DraneNex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/DraneNex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            // Tab1 is the first of the L group's four base image names.
            BaseImageName = "LConnectionTree_Tab1";
            // Called last, once every image setting above is in place.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
